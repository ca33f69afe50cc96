/*
 * Wraps System.IO.FileInfo behind IFileInfo, refreshed at construction so Exists, Length and
 * LastWriteTime reflect the file at that moment.
 */
using System;
using System.IO;
using System.Diagnostics;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Shared.Utils
{
    internal class FileInfo : IFileInfo
    {
        private readonly System.IO.FileInfo _fileInfo;

        public FileInfo(string fileName)
        {
            _fileInfo = new System.IO.FileInfo(fileName);
            _fileInfo.Refresh();
        }

        public bool Exists => _fileInfo.Exists;

        /// <summary>
        /// Throws for a missing file; IsUpdateNecessary reads it only after checking Exists on both
        /// files.
        /// </summary>
        public long Length => _fileInfo.Length;

        public DateTime LastWriteTime => _fileInfo.LastWriteTime;

        /// <summary>
        /// Reads the file's version resource on each access.
        /// </summary>
        public string Version => FileVersionInfo.GetVersionInfo(_fileInfo.FullName).FileVersion;
    }
}
