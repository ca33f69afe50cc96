/*
 * Carries out the locator's file and environment operations on top of IEnvironmentHandler. The
 * /DLL: and /NOCOPYLOCAL switches are parsed on first access and cached. CopyFile does not throw
 * an IOException at once: it records it in a lock-protected set, so parallel copy tasks can call
 * it, and HandleIOExceptions later throws everything recorded as one AggregateException. Change
 * detection compares only file length and last write time. File lists come either from a directory
 * search, as paths relative to the searched folder, or from the numbered COPYLIST entries of an
 * ini file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Shared.Utils;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Ui.Shared
{
    internal class ServiceRuntimeLocatorHelper : IServiceRuntimeLocatorHelper
    {
        private readonly IEnvironmentHandler _environmentHandler;
        private readonly object _ioExceptionsLock = new object();
        /// <summary>
        /// Filled by CopyFile from parallel copy tasks, so every access holds _ioExceptionsLock.
        /// </summary>
        private readonly HashSet<IOException> _ioExceptions = new HashSet<IOException>();
        private string _runtimeDllArgument = string.Empty;
        /// <summary>
        /// Set after the first parse, so the command line is read at most once per instance.
        /// </summary>
        private bool _evaluationDone;
        private bool _noCopyLocalArgument;

        public string RuntimeDllArgument
        {
            get
            {
                EvaluateCliParameters();
                return _runtimeDllArgument;
            }
        }

        /// <summary>
        /// Resolved against the current directory: "/DLL:lib\Runtime.dll" run from "C:\Work" gives
        /// "C:\Work\lib". Empty when no /DLL: switch was given.
        /// </summary>
        public string RuntimeDllPath
        {
            get
            {
                if (string.IsNullOrEmpty(RuntimeDllArgument))
                {
                    return string.Empty;
                }
                return Path.GetDirectoryName(Path.GetFullPath(RuntimeDllArgument));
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

        public ServiceRuntimeLocatorHelper(IEnvironmentHandler environmentHandler)
        {
            if (environmentHandler == null)
            {
                throw new ArgumentNullException(nameof(environmentHandler));
            }

            _environmentHandler = environmentHandler;
        }

        public string GetTempCommonPath(string installationpath)
        {
            return Pathes.GetTempCommonPath(installationpath);
        }

        public string GetTempCommonBinPath(string installationpath)
        {
            return Pathes.GetTempCommonBinPath(installationpath);
        }

        /// <summary>
        /// A missing source is skipped without error and a missing target folder is created; other
        /// exception types than IOException propagate to the caller.
        /// </summary>
        public void CopyFile(AbsoluteFileNames absoluteFileNames)
        {
            try
            {
                if (!_environmentHandler.FileExists(absoluteFileNames.Source))
                {
                    return;
                }

                var directory = Path.GetDirectoryName(absoluteFileNames.Target);
                if (!_environmentHandler.DirectoryExists(directory))
                {
                    _environmentHandler.CreateDirectory(directory);
                }
                _environmentHandler.CopyFile(absoluteFileNames.Source, absoluteFileNames.Target);
            }
            catch (IOException ioException)
            {
                lock (_ioExceptionsLock)
                {
                    _ioExceptions.Add(ioException);
                }
            }
        }

        public void CopyFileIfChanged(AbsoluteFileNames absoluteFileNames)
        {
            if (IsUpdateNecessary(absoluteFileNames))
            {
                CopyFile(absoluteFileNames);
            }
        }

        /// <summary>
        /// False when the source is missing, or when the target exists with the same length and
        /// write time; true otherwise, including a missing target. A 1200-byte source over a
        /// 1100-byte target gives true.
        /// </summary>
        public bool IsUpdateNecessary(AbsoluteFileNames absoluteFileNames)
        {
            var sourceFileInfo = _environmentHandler.GetFileInfo(absoluteFileNames.Source);
            if (!sourceFileInfo.Exists)
            {
                return false;
            }

            var targetFileInfo = _environmentHandler.GetFileInfo(absoluteFileNames.Target);
            if (targetFileInfo.Exists && AreSame(sourceFileInfo, targetFileInfo))
            {
                return false;
            }

            return true;
        }

        public bool IsDriveType(string path, DriveType driveType)
        {
            var currentDriveType = _environmentHandler.GetDriveInfo(path).DriveType;
            return currentDriveType == driveType;
        }

        /// <summary>
        /// Each result has the searched path removed by string replace, so
        /// "C:\Tmp\language\lang1.dat" under "C:\Tmp\language" becomes "\lang1.dat". A missing
        /// folder is created and yields an empty set.
        /// </summary>
        public HashSet<string> GetExistingFiles(string path, string pattern)
        {
            if (_environmentHandler.DirectoryExists(path))
            {
                var existingFiles = _environmentHandler.GetFiles(path, pattern);
                existingFiles.Modify(x => x.Replace(path, ""));
                return new HashSet<string>(existingFiles);
            }

            _environmentHandler.CreateDirectory(path);
            return new HashSet<string>();
        }

        /// <summary>
        /// CopyList.ini in the bin folder wins over Winstart.ini in the installation folder; with
        /// neither present an IOException is thrown.
        /// </summary>
        public HashSet<string> GetSourceFiles(string installationPath, string binPath)
        {
            var fileName = Path.Combine(binPath,"CopyList.ini");
            if (!_environmentHandler.FileExists(fileName))
            {
                fileName = Path.Combine(installationPath, "Winstart.ini");
                if (!_environmentHandler.FileExists(fileName))
                {
                    fileName = "";
                }
            }

            if (string.IsNullOrEmpty(fileName))
            {
                throw new IOException("Error while opening ini file in installation or bin dir.");
            }
            return CreateHashSetFromIniFile(fileName);
        }

        /// <summary>
        /// Returns when nothing was recorded; otherwise throws one AggregateException holding every
        /// recorded IOException.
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
        /// Reads COPYLIST entries numbered 1, 2, 3 and stops at the first missing or empty one, so
        /// with entries 1, 2 and 4 only 1 and 2 are read; duplicate names collapse in the set.
        /// </summary>
        private HashSet<string> CreateHashSetFromIniFile(string fileName)
        {
            var iniFile = _environmentHandler.ReadIniFile(fileName);
            var files = new HashSet<string>();
            const string key = "COPYLIST";

            for (var index = 1;; index++)
            {
                var file = iniFile.GetValue(key, index.ToString(CultureInfo.CurrentCulture));
                if (string.IsNullOrEmpty(file))
                {
                    break;
                }
                files.Add(file);
            }

            return files;
        }
        /// <summary>
        /// Length and last write time alone decide; contents are not compared.
        /// </summary>
        private static bool AreSame(IFileInfo sourceFileInfo, IFileInfo targetFileInfo)
        {
            return
                sourceFileInfo.Length == targetFileInfo.Length &&
                sourceFileInfo.LastWriteTime == targetFileInfo.LastWriteTime;
        }
        private static HashSet<string> CreateDefaultHashSet()
        {
            return new HashSet<string>
            {
                "LogiDll.dll",
                "LogiDll.tds",
                "Telmelia.Lk.Api.dll",
                "Telmelia.Lk.Api.tds",
                "LogiPh.dll",
                "LogiPrIm.dll",
                "LogiComWrapper.exe",
                "TELMELIA.Lk.ProjectUpgrader.exe"
            };
        }
        /// <summary>
        /// Switches match case-insensitively, but the /DLL: value keeps its original case, so
        /// "/dll:C:\R\Api.dll" stores "C:\R\Api.dll"; if /DLL: appears twice the last one wins.
        /// </summary>
        private void EvaluateCliParameters()
        {
            if (_evaluationDone)
            {
                return;
            }
            var arguments = _environmentHandler.GetCommandLineArgs();
            foreach (var argument in arguments)
            {
                var upperCaseArgument = argument.ToUpper(CultureInfo.CurrentCulture);
                if (upperCaseArgument.StartsWith("/DLL:"))
                {
                    var index = "/DLL:".Length;
                    _runtimeDllArgument = argument.Substring(index, argument.Length - index);
                }
                else if (upperCaseArgument.Equals("/NOCOPYLOCAL"))
                {
                    _noCopyLocalArgument = true;
                }
            }
            _evaluationDone = true;
        }
    }
}
