/*
 * Gathers file, directory, drive, INI and command-line access behind one interface. It returns the
 * IDriveInfo, IFileInfo and IIniFile abstractions rather than concrete framework types.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IEnvironmentHandler
  {
    void CreateDirectory(string path);
    void CopyFile(string source, string target);
    bool FileExists(string fileName);
    bool DirectoryExists(string path);
    IDriveInfo GetDriveInfo(string path);
    IEnumerable<IDriveInfo> GetDrives();
    IFileInfo GetFileInfo(string fileName);
    string[] GetFiles(string path, string pattern = "*.*");
    IIniFile ReadIniFile(string fileName);
    string[] GetCommandLineArgs();
  }
}
