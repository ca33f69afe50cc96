/*
 * Decides once whether the service runtime must run from a local temporary copy of an
 * installation, and mirrors the needed files there. The constructor adds a trailing directory
 * separator to the installation path and asks the helper for the temp common folder. It derives
 * that folder's bin subfolder and fixes the choice through MustLocalize. Localize always mirrors
 * main.zbp and the lang*.dat files, and it also mirrors the files named by the helper's source
 * list only when the temp bin is chosen. Each pass first copies files missing from the target,
 * then recopies files the helper reports as changed, and lets the helper raise any collected IO
 * failures after each batch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Shared.Utils;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Ui.Shared
{
    internal class ServiceRuntimeLocator : IServiceRuntimeLocator
    {
        private readonly IServiceRuntimeLocatorHelper _helper;
        private readonly bool _usesTempBinPath;
        private readonly string _tempCommonPath;
        private readonly string _tempBin;
        private readonly string _tempKonstant;

        public string InstallationPath { get; }
        /// <summary>
        /// With installation "\\srv\app\" and no localization this yields "\\srv\app\bin"; with
        /// localization it yields the bin folder under the temp common path.
        /// </summary>
        public string RuntimePath => _usesTempBinPath ? _tempBin : RemoteBinPath;
        public string RuntimeDllPath => _helper.RuntimeDllPath;
        public string TmpCommonPath => _tempCommonPath;
        public string RemoteBinPath => Path.Combine(InstallationPath, "bin"); 

        public ServiceRuntimeLocator(string installationPath)
            : this(new ServiceRuntimeLocatorHelper(new EnvironmentHandler()), installationPath)
        {
        }

        public ServiceRuntimeLocator(IServiceRuntimeLocatorHelper serviceRuntimeLocatorHelper, string installationPath)
        {
            if (serviceRuntimeLocatorHelper == null)
            {
                throw new ArgumentNullException(nameof(serviceRuntimeLocatorHelper));
            }
            if (string.IsNullOrWhiteSpace(installationPath))
            {
                throw new ArgumentNullException(nameof(installationPath));
            }

            _helper = serviceRuntimeLocatorHelper;
            // Both roots end with a separator, so the helper's string replace turns files found
            // under the temp common path into relative names without a leading separator.
            InstallationPath = CheckDirectorySeparator(installationPath);
            _tempCommonPath = CheckDirectorySeparator(_helper.GetTempCommonPath(InstallationPath));
            _tempBin = Path.Combine(TmpCommonPath, "bin");
            _tempKonstant = Path.Combine(TmpCommonPath, "konstant");
            // Assigned last, because MustLocalize reads InstallationPath, _tempCommonPath and the
            // helper.
            _usesTempBinPath = MustLocalize();
        }

        /// <summary>
        /// main.zbp is copied into the temp konstant folder only when it differs, while the
        /// language files go to a separate language folder.
        /// </summary>
        private void LocalizeKonstant()
        {
            // copy main.zbp
            _helper.CopyFileIfChanged(
                new AbsoluteFileNames(Path.Combine(InstallationPath, "konstant", "main.zbp"),
                    Path.Combine(_tempCommonPath, "konstant", "main.zbp")));

            // copy language files
            var sourceDir = Path.Combine(InstallationPath, "konstant");
            var targetDir = Path.Combine(_tempCommonPath, "language");
            // Both sets hold names relative to their folder; a missing folder is created by the
            // helper and yields an empty set.
            var sourceFiles = _helper.GetExistingFiles(sourceDir, "lang*.dat");
            var existingFiles = _helper.GetExistingFiles(targetDir, "lang*.dat");
            // Copy and Update share the snapshot of target names taken before copying, so files
            // copied by Copy are not checked again by Update.
            Copy(sourceDir, targetDir, sourceFiles, existingFiles);
            Update(sourceDir, targetDir, sourceFiles, existingFiles);
        }

        public void Localize()
        {
            LocalizeKonstant();

            if (!_usesTempBinPath)
            {
                return;
            }

            var existingFiles = _helper.GetExistingFiles(_tempCommonPath, "*.*");
            // The helper throws IOException when neither ini file exists, which ends Localize
            // after the konstant files were already handled.
            var sourceFiles = _helper.GetSourceFiles(InstallationPath, RemoteBinPath);

            Copy(InstallationPath, _tempCommonPath, sourceFiles, existingFiles);
            Update(InstallationPath, _tempCommonPath, sourceFiles, existingFiles);
        }

        private void Copy(string sourceDir, string targetDir, IEnumerable<string> sourceFiles, IEnumerable<string> existingFiles)
        {
            // Set difference: source {a, b, c} and existing {b} copy a and c.
            var filesToBeCopied = new HashSet<string>(sourceFiles);
            filesToBeCopied.ExceptWith(existingFiles);
            CopyFiles(sourceDir, targetDir, filesToBeCopied);

            _helper.HandleIOExceptions();

        }

        /// <summary>
        /// Only names present on both sides are checked, and only those the helper reports as
        /// changed are recopied; source {a, b} and existing {b, c} check b alone.
        /// </summary>
        private void Update(string sourceDir, string targetDir, IEnumerable<string> sourceFiles, IEnumerable<string> existingFiles)
        {
            var filesToBeUpdated = new HashSet<string>(sourceFiles);
            filesToBeUpdated.IntersectWith(existingFiles);
            var ensuredFilesToBeUpdated = new HashSet<string>();
            foreach (var fileName in filesToBeUpdated)
            {
                var absoluteFileNames = GetAbsoluteFileNames(sourceDir, targetDir, fileName);
                if (_helper.IsUpdateNecessary(absoluteFileNames))
                {
                    ensuredFilesToBeUpdated.Add(fileName);
                }

            }

            CopyFiles(sourceDir, targetDir, ensuredFilesToBeUpdated);
            _helper.HandleIOExceptions();
        }

        /// <summary>
        /// Leading separators are stripped because Path.Combine returns a rooted second argument
        /// unchanged, which would drop the folder; "\lang1.dat" with "C:\Tmp\language" becomes
        /// "C:\Tmp\language\lang1.dat".
        /// </summary>
        private AbsoluteFileNames GetAbsoluteFileNames(string sourceDir, string targetDir, string relativeFileName)
        {
            while (relativeFileName.StartsWith(Path.DirectorySeparatorChar.ToString()))
            {
                relativeFileName = relativeFileName.Remove(0, 1);
            }
            return new AbsoluteFileNames(Path.Combine(sourceDir, relativeFileName), Path.Combine(targetDir, relativeFileName));
        }

        /// <summary>
        /// True only when /NOCOPYLOCAL is absent, the installation is on a network and the temp
        /// folder is on a fixed drive; "\\srv\app\" with temp on a local disk gives true, "D:\App\"
        /// gives false.
        /// </summary>
        private bool MustLocalize()
        {
            if (_helper.NoCopyLocalArgument)
            {
                return false;
            }
            // A UNC prefix in either slash style counts as network without asking for the drive
            // type.
            var installationIsNetwork = InstallationPath.StartsWith(@"\\") || InstallationPath.StartsWith("//")
                || _helper.IsDriveType(InstallationPath, DriveType.Network);
            return installationIsNetwork &&
                   _helper.IsDriveType(_tempCommonPath, DriveType.Fixed);
        }

        /// <summary>
        /// Starts one task per file on the default scheduler and blocks until all finish; an empty
        /// set returns at once, and an exception thrown inside a task surfaces from WaitAll as an
        /// AggregateException.
        /// </summary>
        private void CopyFiles(string sourceDir, string targetDir, IEnumerable<string> filesToBeCopied)
        {
            Task.WaitAll(
                filesToBeCopied
                    .Select(
                        fileName =>
                            Task.Factory.StartNew(() =>
                            {
                                var absoluteFileNames = GetAbsoluteFileNames(sourceDir, targetDir, fileName);
                                _helper.CopyFile(absoluteFileNames);
                            }, CancellationToken.None, TaskCreationOptions.AttachedToParent,
                                TaskScheduler.Default)).ToArray());
        }
        /// <summary>
        /// "C:\App" becomes "C:\App\", while "C:\App\" is kept as it is.
        /// </summary>
        private static string CheckDirectorySeparator(string path)
        {
            var slash = Path.DirectorySeparatorChar.ToString();

            return path.EndsWith(slash) ? path : path + slash;
        }

    }
}
