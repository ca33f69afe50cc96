/*
 * Reports a file's existence, size, last write time and version string.
 */
using System;

namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IFileInfo
  {
    bool Exists { get; }
    long Length { get; }
    DateTime LastWriteTime { get; }
    string Version { get; }
  }
}
