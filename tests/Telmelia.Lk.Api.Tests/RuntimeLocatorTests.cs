/*
 * Tests how the service runtime is located and localized, using a fake installation tree built
 * under a new temp folder for each test. The LOCTMP environment variable points to a folder inside
 * that tree, so every localized copy lands there and Dispose removes it all. For a local
 * installation, only konstant data and language files are copied and the runtime stays in the
 * installation's bin. A network installation also copies the DLLs named in a COPYLIST section and
 * runs from the temp bin. ServiceRunTimeStarter must find the service host executable.
 */
using System;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Shared.Utils;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Client.Ui.Shared;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    /// <summary>
    /// xUnit calls Dispose after each test, which deletes the whole temp tree.
    /// </summary>
    public class RuntimeLocatorTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private string Installation => Path.Combine(this.root, "inst");

        private string LocTmp => Path.Combine(this.root, "loctmp");

        public RuntimeLocatorTests()
        {
            // The environment variable is process-wide and is set again by every test's
            // constructor.
            Environment.SetEnvironmentVariable("LOCTMP", this.LocTmp);
            // Only two of the three DLLs are listed, so NotListed.dll shows which files the copy
            // list excludes.
            this.Write("bin/CopyList.ini", "[COPYLIST]\n1=bin/LogiDll.dll\n2=bin/Telmelia.Lk.Api.dll\n");
            this.Write("bin/LogiDll.dll", "logi");
            this.Write("bin/Telmelia.Lk.Api.dll", "api");
            this.Write("bin/NotListed.dll", "not listed");
            this.Write("konstant/main.zbp", "zbp");
            // These konstant lang*.dat files are the ones expected to end up in the temp language
            // folder.
            this.Write("konstant/lang1.dat", "de");
            this.Write("konstant/lang2.dat", "en");
            this.Write("ApiService/Telmelia.Lk.Api.Service.Host.exe", "host");
        }

        public void Dispose() => Directory.Delete(this.root, true);

        [Fact]
        public void LocalInstallationLocalizesKonstantAndLanguageToLocTmpAndRunsFromItsBin()
        {
            ServiceRuntimeLocator locator = new ServiceRuntimeLocator(this.Installation);
            locator.Localize();

            Assert.StartsWith(this.LocTmp, locator.TmpCommonPath);
            Assert.Equal("zbp", File.ReadAllText(Path.Combine(locator.TmpCommonPath, "konstant", "main.zbp")));
            // The language files are collected into a "language" folder, and a local installation
            // gets no bin copy.
            Assert.Equal(new[] { "lang1.dat", "lang2.dat" }, Files(Path.Combine(locator.TmpCommonPath, "language")));
            Assert.False(Directory.Exists(Path.Combine(locator.TmpCommonPath, "bin")));
            Assert.Equal(Path.Combine(this.Installation, "bin"), locator.RuntimePath);
            // The starter returns the host executable inside the installation's ApiService folder.
            Assert.Equal(Path.Combine(this.Installation, "ApiService", "Telmelia.Lk.Api.Service.Host.exe"), new ServiceRunTimeStarter(this.Installation).LocalizeFiles());
        }

        [Fact]
        public void LocalizeAgainCopiesOnlyChangedFiles()
        {
            ServiceRuntimeLocator locator = new ServiceRuntimeLocator(this.Installation);
            locator.Localize();
            string upToDate = Path.Combine(locator.TmpCommonPath, "language", "lang1.dat");
            // The temp copy's content is changed, but both copies are given the same write time,
            // so the next Localize treats it as current and keeps "DE".
            File.WriteAllText(upToDate, "DE");
            File.SetLastWriteTime(upToDate, new DateTime(2020, 1, 1));
            File.SetLastWriteTime(Path.Combine(this.Installation, "konstant", "lang1.dat"), new DateTime(2020, 1, 1));
            // Rewriting lang2.dat in the installation gives it a newer write time, so it is copied
            // again.
            this.Write("konstant/lang2.dat", "eng");

            locator.Localize();

            Assert.Equal("DE", File.ReadAllText(upToDate));
            Assert.Equal("eng", File.ReadAllText(Path.Combine(locator.TmpCommonPath, "language", "lang2.dat")));
        }

        [Fact]
        public void NetworkInstallationCopiesItsCopyListToLocTmpAndRunsFromThere()
        {
            ServiceRuntimeLocator locator = this.OnNetwork();
            locator.Localize();
            Assert.Equal(Path.Combine(locator.TmpCommonPath, "bin"), locator.RuntimePath);
            // Only the DLLs named in CopyList.ini are copied.
            Assert.Equal(new[] { "LogiDll.dll", "Telmelia.Lk.Api.dll" }, Files(locator.RuntimePath));

            // Without bin/CopyList.ini, the COPYLIST section of Winstart.ini at the installation
            // root is used instead; earlier copies stay, so NotListed.dll is added beside them.
            File.Delete(Path.Combine(this.Installation, "bin", "CopyList.ini"));
            this.Write("Winstart.ini", "[COPYLIST]\n1=bin/NotListed.dll\n");
            this.OnNetwork().Localize();
            Assert.Equal(new[] { "LogiDll.dll", "NotListed.dll", "Telmelia.Lk.Api.dll" }, Files(locator.RuntimePath));
        }

        [Fact]
        public void MissingCopyListOrServiceHostThrows()
        {
            File.Delete(Path.Combine(this.Installation, "bin", "CopyList.ini"));
            // On a network installation with no copy list at all, Localize throws IOException.
            Assert.Throws<IOException>(() => this.OnNetwork().Localize());

            File.Delete(Path.Combine(this.Installation, "ApiService", "Telmelia.Lk.Api.Service.Host.exe"));
            Assert.Throws<FileNotFoundException>(() => new ServiceRunTimeStarter(this.Installation).LocalizeFiles());
        }

        /// <summary>
        /// File names are sorted so comparisons do not depend on directory order.
        /// </summary>
        private static string[] Files(string path) => Directory.GetFiles(path).Select(Path.GetFileName).OrderBy(x => x).ToArray();

        /// <summary>
        /// Builds a locator whose environment reports the installation as a network drive.
        /// </summary>
        private ServiceRuntimeLocator OnNetwork() => new ServiceRuntimeLocator(new ServiceRuntimeLocatorHelper(new NetworkInstallation(this.Installation)), this.Installation);

        private void Write(string file, string content)
        {
            // Creates any missing parent folders before writing.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(this.Installation, file)));
            File.WriteAllText(Path.Combine(this.Installation, file), content);
        }

        // The installation lies on a network drive, the temp location on a fixed one.
        private sealed class NetworkInstallation : EnvironmentHandler, IEnvironmentHandler
        {
            private readonly string installation;

            public NetworkInstallation(string installation)
            {
                this.installation = installation;
            }

            /// <summary>
            /// The new method hides the base one, and listing IEnvironmentHandler again
            /// re-implements the interface, so calls through the interface reach this method. Paths
            /// under the installation count as network drives and every other path, including
            /// LOCTMP, as fixed.
            /// </summary>
            public new IDriveInfo GetDriveInfo(string path) => new Drive { DriveType = path.StartsWith(this.installation) ? DriveType.Network : DriveType.Fixed };
        }

        /// <summary>
        /// A minimal drive description that carries only the drive type set by NetworkInstallation.
        /// </summary>
        private sealed class Drive : IDriveInfo
        {
            public string Name => string.Empty;

            public DriveType DriveType { get; set; }
        }
    }
}
