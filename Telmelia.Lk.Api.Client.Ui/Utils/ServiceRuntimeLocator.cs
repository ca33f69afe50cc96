/*
 * Decides whether the service runtime should run from a local copy of the installation folder and,
 * if so, keeps that copy up to date. The decision is made once in the constructor. Files are
 * copied only when the installation is on a network drive, the local folder is on a fixed drive,
 * and /NOCOPYLOCAL was not given. Localize first copies listed files missing from the local
 * folder, then recopies those the helper reports as changed. Copy errors are collected in the
 * helper and thrown after each phase.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Ui.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    internal class ServiceRuntimeLocator : IServiceRuntimeLocator
    {
        private readonly IServiceRuntimeLocatorHelper _helper;

        private readonly bool _usesTempPath;
        private readonly string _tempPath;

        public string InstallationPath { get; }

        /// <summary>
        /// Callers read this to find the runtime: the local copy when localizing, the installation
        /// folder otherwise.
        /// </summary>
        public string RuntimePath => _usesTempPath ? _tempPath : InstallationPath;

        public ServiceRuntimeLocator(string installationPath)
            :this(new ServiceRuntimeLocatorHelper(new EnvironmentHandler()), installationPath)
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
            // Both paths end with a directory separator, which lets GetExistingFiles strip the
            // folder from full names and leave names relative to it.
            InstallationPath = CheckDirectorySeparator(installationPath);
            string tempPath = _helper.GetTempPath(InstallationPath);
            _tempPath = CheckDirectorySeparator(tempPath);

            _usesTempPath = MustLocalize();
        }

        public void Localize()
        {
            if (!_usesTempPath)
            {
                return;
            }

            // Names on both sides are relative, and the sets use the default case-sensitive string
            // comparison, so a name that differs only in case counts as a different file.
            HashSet<string> existingFiles = _helper.GetExistingFiles(_tempPath);
            HashSet<string> sourceFiles = _helper.GetSourceFiles(InstallationPath);
            // Copy runs first and throws if any of its copies failed, in which case Update is
            // skipped.
            Copy(sourceFiles, existingFiles);
            Update(sourceFiles, existingFiles);
        }

        private void Copy(IEnumerable<string> sourceFiles, IEnumerable<string> existingFiles)
        {
            HashSet<string> filesToBeCopied = new HashSet<string>(sourceFiles);
            // Files in the list that are not yet in the local folder.
            filesToBeCopied.ExceptWith(existingFiles);

            CopyFiles(filesToBeCopied);
            _helper.HandleIOExceptions();
        }

        private void Update(IEnumerable<string> sourceFiles, IEnumerable<string> existingFiles)
        {
            HashSet<string> fileNamesToBeChecked = new HashSet<string>(sourceFiles);
            // Files present in both places; only these are compared for changes.
            fileNamesToBeChecked.IntersectWith(existingFiles);

            HashSet<string> filesToBeCopied = new HashSet<string>();
            foreach (var fileName in fileNamesToBeChecked)
            {
                AbsoluteFileNames absoluteFileNames =
                    GetAbsoluteFileNames(fileName);
                if (_helper.IsUpdateNecessary(absoluteFileNames))
                {
                    filesToBeCopied.Add(fileName);
                }
            }

            CopyFiles(filesToBeCopied);
            _helper.HandleIOExceptions();
        }

        private AbsoluteFileNames GetAbsoluteFileNames(string relativeFileName)
        {
            return new AbsoluteFileNames(
                Path.Combine(InstallationPath, relativeFileName),
                Path.Combine(_tempPath, relativeFileName));
        }

        private bool MustLocalize()
        {
            if (_helper.NoCopyLocalArgument)
            {
                return false;
            }

            return _helper.IsDriveType(InstallationPath, DriveType.Network) &&
                   _helper.IsDriveType(_tempPath, DriveType.Fixed);
        }

        private void CopyFiles(IEnumerable<string> filesToBeCopied)
        {
            // Starts one task per file on the default scheduler and blocks until all finish.
            // IOExceptions are collected by the helper, while other exceptions surface from
            // Task.WaitAll as an AggregateException.
            Task.WaitAll(filesToBeCopied.Select(
                fileName => Task.Factory.StartNew(
                    () =>
                    {
                        AbsoluteFileNames absoluteFileNames = GetAbsoluteFileNames(fileName);
                        _helper.CopyFile(absoluteFileNames);
                    },
                    System.Threading.CancellationToken.None,
                    TaskCreationOptions.AttachedToParent,
                    TaskScheduler.Default)).ToArray());
        }

        /// <summary>
        /// Appends a separator only when it is missing: \\srv\app becomes \\srv\app\ and \\srv\app\
        /// stays as it is.
        /// </summary>
        private static string CheckDirectorySeparator(string path)
        {
            string directorySeparatorChar = Path.DirectorySeparatorChar.ToString();
            return !path.EndsWith(directorySeparatorChar)
                       ? path + directorySeparatorChar
                       : path;
        }
    }
}
