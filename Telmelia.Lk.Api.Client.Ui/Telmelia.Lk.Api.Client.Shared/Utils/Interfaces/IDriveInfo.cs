/*
 * Exposes a drive's name and type behind a replaceable abstraction.
 */
using System.IO;

namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IDriveInfo
  {
    string Name { get; }
    DriveType DriveType { get; }
  }
}
