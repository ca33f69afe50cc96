/*
 * Declares helper steps for runtime location: a runtime DLL argument and path, and a no-copy flag.
 * It also covers copy, update and drive-type checks on paths or AbsoluteFileNames pairs, existing
 * and source file sets, and IO exception handling.
 */
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IServiceRuntimeLocatorHelper
  {
    string RuntimeDllArgument { get; }
    string RuntimeDllPath { get; }
    bool NoCopyLocalArgument { get; }
    string GetTempCommonPath(string path);
    void CopyFile(AbsoluteFileNames absoluteFileNames);
    void CopyFileIfChanged(AbsoluteFileNames absoluteFileNames);
    bool IsUpdateNecessary(AbsoluteFileNames absoluteFileNames);
    bool IsDriveType(string path, DriveType driveType);
    HashSet<string> GetExistingFiles(string path, string pattern);
    HashSet<string> GetSourceFiles(string installationPath, string binPath);
    void HandleIOExceptions();
  }
}
