/*
 * Makes the file system and command-line decisions ServiceRuntimeLocator needs, all through an
 * IEnvironmentHandler. It derives the local folder for an installation path from the LOCTMP or
 * LOCTEMP variables, or from local application data. It reads the copy list from winstart.ini or a
 * built-in list, compares files by size, write time and version, and copies them. IOExceptions
 * from copies are gathered under a lock, since copies run in parallel, and HandleIOExceptions
 * throws them together. The /DLL: and /NOCOPYLOCAL arguments are parsed once, on the first read of
 * either property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Ui.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    internal class ServiceRuntimeLocatorHelper : IServiceRuntimeLocatorHelper
    {
        /// <summary>
        /// Base folder used when neither LOCTMP nor LOCTEMP is set.
        /// </summary>
        private static readonly string DefaultTempPath =
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "TELMELIA");

        public string RuntimeDllArgument
        {
            get
            {
                EvaluateCliParameters();
                return _runtimeDllArgument;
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

        private readonly object _ioExceptionsLock = new object();
        private readonly HashSet<IOException> _ioExceptions = new HashSet<IOException>();

        private bool _evaluationDone;
        private string _runtimeDllArgument = string.Empty;
        private bool _noCopyLocalArgument;

        private readonly IEnvironmentHandler _environmentHandler;

        public ServiceRuntimeLocatorHelper(IEnvironmentHandler environmentHandler)
        {
            if (environmentHandler == null)
            {
                throw new ArgumentNullException(nameof(environmentHandler));
            }

            _environmentHandler = environmentHandler;
        }

        /// <summary>
        /// Every colon from the second character on is removed, so C:\App\ becomes C\App\ and
        /// Path.Combine does not treat it as a rooted path that would discard the base folder. With
        /// no variables set and installation \\srv\app\, leading separators are trimmed to
        /// srv\app\. The result is then the local application data folder, followed by TELMELIA,
        /// srv\app and the user name.
        /// </summary>
        public string GetTempPath(string path)
        {
            var tempPath = GetTempPathForEnvironment();
            // Network status is taken from the base folder, before the installation segments are
            // appended.
            var isNetwork = IsNetworkDrive(tempPath);
            string workAroundPath = path;
            int index = workAroundPath.IndexOf(':', 1);
            while (index > 0)
            {
                workAroundPath = workAroundPath.Remove(index, 1);
                index = workAroundPath.IndexOf(':', 1);
            }

            workAroundPath = workAroundPath.TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            tempPath = Path.Combine(tempPath, workAroundPath, Environment.UserName);
            if (isNetwork)
            {
                // On a network base folder the machine name is added as one more level, so the
                // same user gets a different folder on each machine.
                tempPath = Path.Combine(tempPath, Environment.MachineName);
            }

            tempPath = tempPath.Replace("*", "_");
            return tempPath;
        }

        /// <summary>
        /// Copies one file, creating the target folder first, and skips a missing source without
        /// error. IOExceptions are recorded rather than thrown because this runs on several tasks
        /// at once, and HandleIOExceptions reports them later. Other exceptions propagate.
        /// </summary>
        public void CopyFile(AbsoluteFileNames absoluteFileNames)
        {
            try
            {
                if (!_environmentHandler.FileExists(absoluteFileNames.Source))
                {
                    return;
                }

                string targetDirectory = Path.GetDirectoryName(absoluteFileNames.Target);
                if (!_environmentHandler.DirectoryExists(targetDirectory))
                {
                    _environmentHandler.CreateDirectory(targetDirectory);
                }

                _environmentHandler.CopyFile(absoluteFileNames.Source, absoluteFileNames.Target);
            }
            catch (IOException ex)
            {
                lock (_ioExceptionsLock)
                {
                    _ioExceptions.Add(ex);
                }
            }
        }

        /// <summary>
        /// True when the source exists and the target is missing or differs in length, last write
        /// time or file version. It is false when the source is missing, so such files are never
        /// copied.
        /// </summary>
        public bool IsUpdateNecessary(AbsoluteFileNames absoluteFileNames)
        {
            IFileInfo sourceFileInfo =
                _environmentHandler.GetFileInfo(absoluteFileNames.Source);
            if (!sourceFileInfo.Exists)
            {
                return false;
            }

            IFileInfo targetFileInfo =
                _environmentHandler.GetFileInfo(absoluteFileNames.Target);
            return !(targetFileInfo.Exists && AreSame(sourceFileInfo, targetFileInfo));
        }

        public bool IsDriveType(string path, DriveType driveType)
        {
            return _environmentHandler.GetDriveInfo(path).DriveType == driveType;
        }

        public HashSet<string> GetExistingFiles(string path)
        {
            // Full names become relative by removing path from them. This only works when path
            // matches the prefix GetFiles returns, trailing separator included; otherwise names
            // keep extra parts and no longer match the copy list.
            if (_environmentHandler.DirectoryExists(path))
            {
                var fileNames = _environmentHandler.GetFiles(path);
                fileNames.Modify(
                    x =>
                    {
                        return x.Replace(path, "");
                    });

                return new HashSet<string>(fileNames);
            }

            // A missing folder is created and treated as empty, so every listed file will be
            // copied.
            _environmentHandler.CreateDirectory(path);
            return new HashSet<string>();
        }

        public HashSet<string> GetSourceFiles(string path)
        {
            // The copy list comes from winstart.ini in the installation folder when that file
            // exists, otherwise from the built-in list.
            string fileName = Path.Combine(path, @"winstart.ini");
            if (!_environmentHandler.FileExists(fileName))
            {
                return CreateDefaultHashSet();
            }

            return CreateHashSetFromIniFile(fileName);
        }

        /// <summary>
        /// Throws one AggregateException holding every IOException recorded so far. The set is
        /// never cleared, so once a failure is recorded, later calls on this instance keep
        /// throwing.
        /// </summary>
        public void HandleIOExceptions()
        {
            lock (_ioExceptionsLock)
            {
                if (!_ioExceptions.Any())
                {
                    return;
                }
            }

            throw new AggregateException(_ioExceptions);
        }

        /// <summary>
        /// Reads COPYLIST keys 1, 2, 3 and so on, stopping at the first key whose value is empty or
        /// missing: with keys 1, 2 and 4, only the first two are read. Duplicate values collapse in
        /// the set.
        /// </summary>
        private HashSet<string> CreateHashSetFromIniFile(string fileName)
        {
            var sourceFiles = new HashSet<string>();
            var ini = _environmentHandler.ReadIniFile(fileName);
            for (int i = 1; ; i++)
            {
                var value = ini.GetValue("COPYLIST", i.ToString());
                if (string.IsNullOrEmpty(value))
                {
                    break;
                }

                sourceFiles.Add(value);
            }

            return sourceFiles;
        }

        /// <summary>
        /// Version is the FileVersion string from each file's version resource, and two files
        /// without one compare equal, both being null.
        /// </summary>
        private static bool AreSame(IFileInfo sourceFileInfo, IFileInfo targetFileInfo)
        {
            return sourceFileInfo.Length == targetFileInfo.Length &&
                   sourceFileInfo.LastWriteTime == targetFileInfo.LastWriteTime &&
                   sourceFileInfo.Version == targetFileInfo.Version;
        }

        private static HashSet<string> CreateDefaultHashSet()
        {
            return new HashSet<string>
            {
                @"LogiDll.dll",
                @"LogiDll.tds",
                @"Telmelia.Lk.Api.dll",
                @"Telmelia.Lk.Api.tds",
                @"LogiPh.dll",
                @"LogiPrIm.dll",
                @"LogiComWrapper.exe",
                @"TELMELIA.Lk.ProjectUpgrader.exe"
            };
        }

        /// <summary>
        /// LOCTMP takes precedence over LOCTEMP, and an empty value counts as unset.
        /// </summary>
        private string GetTempPathForEnvironment()
        {
            string tempFolder = _environmentHandler.GetEnvironmentVariable("LOCTMP");
            if (!string.IsNullOrEmpty(tempFolder))
            {
                return tempFolder;
            }

            string tempDir = _environmentHandler.GetEnvironmentVariable("LOCTEMP");
            if (!string.IsNullOrEmpty(tempDir))
            {
                return tempDir;
            }

            return DefaultTempPath;
        }

        /// <summary>
        /// LocTmpIsNetwork=1 forces true. Otherwise the first drive whose name is a
        /// case-insensitive prefix of path decides, and with no match, as for a UNC path, the
        /// result is false.
        /// </summary>
        private bool IsNetworkDrive(string path)
        {
            string locTmpIsNetwork = _environmentHandler.GetEnvironmentVariable("LocTmpIsNetwork");
            if (locTmpIsNetwork == "1")
            {
                return true;
            }

            foreach (var drive in _environmentHandler.GetDrives())
            {
                if (path.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return drive.DriveType == DriveType.Network;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs once per instance. Arguments are upper-cased with the current culture only for
        /// matching, so the /DLL: value keeps its original case, and when several are given the
        /// last one wins. /NOCOPYLOCAL must match the whole argument, in any case.
        /// </summary>
        private void EvaluateCliParameters()
        {
            if (_evaluationDone)
            {
                return;
            }

            string[] args = _environmentHandler.GetCommandLineArgs();
            foreach (var arg in args)
            {
                var value = arg.ToUpper(CultureInfo.CurrentCulture);
                if (value.StartsWith("/DLL:"))
                {
                    int length = "/DLL:".Length;
                    _runtimeDllArgument = arg.Substring(length, arg.Length - length);
                }
                else if (value.Equals("/NOCOPYLOCAL"))
                {
                    _noCopyLocalArgument = true;
                }
            }

            _evaluationDone = true;
        }
    }
}
