/*
 * Works out where a program's files may be cached locally, and reads two command-line switches.
 * The command line is scanned lazily, once, on the first read of either switch property, and the
 * results are kept in private fields. LocTemp builds a cache path for each source folder and user,
 * under a temp root taken from environment variables. It consults TempIsNetworkDrive so that a
 * cache root on a network drive also gets a machine-name level.
 */
using System;
using System.Globalization;
using System.IO;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class LogikalEnvConfig
    {
        private const string DEFAULT_LOC_TMP_PATH = @"C:\ORGATMP\";

        private bool _evaluationDone;
        private bool _noCopyLocalArgument;
        private string _telmeliaDllArgument = string.Empty;

        /// <summary>
        /// Runs at most once per instance; later calls return at once. Switches are matched
        /// case-insensitively by upper-casing, but the /DLL: value is cut from the original
        /// argument, so its case is kept. If /DLL: appears more than once, the last one wins.
        /// </summary>
        private void EvaluateCliParameters()
        {
            if (_evaluationDone)
            {
                return;
            }

            string[] cliArguments = Environment.GetCommandLineArgs();

            foreach (var arg in cliArguments)
            {
                string upperCaseArg = arg.ToUpper(CultureInfo.CurrentCulture);

                if (upperCaseArg.StartsWith("/DLL:"))
                {
                    const int offset = 5;
                    _telmeliaDllArgument = arg.Substring(offset, arg.Length - offset);
                }
                else if (upperCaseArg.Equals("/NOCOPYLOCAL"))
                {
                    _noCopyLocalArgument = true;
                }
            }
            _evaluationDone = true;
        }

        /// <summary>
        /// LOCTMP takes precedence over LOCTEMP; if both are unset or empty, the fixed default root
        /// is used.
        /// </summary>
        private string getTempPathForEnvironment()
        {
            string locTmp = Environment.GetEnvironmentVariable("LOCTMP");
            string locTemp = Environment.GetEnvironmentVariable("LOCTEMP");
            string tempPath = DEFAULT_LOC_TMP_PATH;

            if (!string.IsNullOrEmpty(locTmp))
            {
                tempPath = locTmp;
            }
            else if (!string.IsNullOrEmpty(locTemp))
            {
                tempPath = locTemp;
            }
            return tempPath;
        }

        public string LocTemp(string aLogiDllPath)
        {
            string temporaryPath = getTempPathForEnvironment();
            bool isNetworkDrive = TempIsNetworkDrive(temporaryPath);

            var processedPath = aLogiDllPath;

            // Colons from index 1 on are removed so that Path.Combine treats the source as
            // relative, and a leading separator is trimmed too. For example, D:\App becomes D\App,
            // giving C:\ORGATMP\D\App\<user>.
            int filenameStartIndex = processedPath.IndexOf(':', 1);

            while (filenameStartIndex > 0)
            {
                processedPath = processedPath.Remove(filenameStartIndex, 1);
                filenameStartIndex = processedPath.IndexOf(':', 1);
            }

            temporaryPath = Path.Combine(temporaryPath, processedPath.TrimStart(Path.DirectorySeparatorChar), Environment.UserName);

            if (isNetworkDrive)
            {
                temporaryPath = Path.Combine(temporaryPath, Environment.MachineName);
            }
            // Workaround: beim Stripping des (vermeintlichen) Filenames darf das Doppelpunkt-Zeichen
            // eben für den Laufwerksbuchstaben entfernt werden, nicht jedoch der Joker-Character "*", welcher
            // von der Anwenderanwendung übergeben wird.
            temporaryPath = temporaryPath.Replace("*", "_");

            return temporaryPath;
        }

        /// <summary>
        /// Matches the path against each drive's root name by prefix; a UNC path matches no drive
        /// and yields false unless LocTmpIsNetwork is "1".
        /// </summary>
        public bool TempIsNetworkDrive(string aLocTemp)
        {
            if (Environment.GetEnvironmentVariable("LocTmpIsNetwork") == "1")
            {
                return true;
            }

            var drives = System.IO.DriveInfo.GetDrives();

            foreach (var drive in drives)
            {
                if (aLocTemp.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return drive.DriveType == DriveType.Network;
                }
            }

            return false;
        }

        public string TelmeliaDllArgument
        {
            get
            {
                EvaluateCliParameters();
                return _telmeliaDllArgument;
            }
        }

        public bool NoCopyLocalArgument
        {
            get
            {
                EvaluateCliParameters();
                return _noCopyLocalArgument;
            }
        }
    }
}
