/*
 * Passes the environment operations the locator helper needs straight to System.IO, Environment
 * and the IniParser library.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IniParser;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Shared.Utils
{
    internal class EnvironmentHandler : IEnvironmentHandler
    {
        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void CopyFile(string source, string target)
        {
            // Overwrites an existing target file.
            File.Copy(source, target, true);
        }

        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public IDriveInfo GetDriveInfo(string path)
        {
            return new DriveInfo(path);
        }

        public IEnumerable<IDriveInfo> GetDrives()
        {
            // Each system drive is wrapped lazily as the sequence is enumerated.
            return System.IO.DriveInfo.GetDrives().Select(driveInfo => new DriveInfo(driveInfo));
        }

        public IFileInfo GetFileInfo(string fileName)
        {
            return new FileInfo(fileName);
        }

        public string[] GetFiles(string path, string pattern = "*.*")
        {
            // Searches subfolders too, so relative names can contain subfolder paths such as
            // "bin\x.dll".
            return Directory.GetFiles(path, pattern, SearchOption.AllDirectories);
        }

        public IIniFile ReadIniFile(string fileName)
        {
            var parser = new FileIniDataParser();
            return new IniFile(parser.ReadFile(fileName));
        }

        public string[] GetCommandLineArgs()
        {
            // The first element is the program itself, followed by the switches.
            return Environment.GetCommandLineArgs();
        }
    }
}
