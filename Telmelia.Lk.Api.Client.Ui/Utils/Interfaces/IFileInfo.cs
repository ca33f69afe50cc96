/*
 * Existence, size, write time and version of one file, compared when deciding on updates.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    using System;

    internal interface IFileInfo
    {
        bool Exists { get; }

        long Length { get; }

        DateTime LastWriteTime { get; }

        string Version { get; }
    }
}
