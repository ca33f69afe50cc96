/*
 * Exposes the existence, size, last write time and file version of one file through IFileInfo. The
 * wrapped System.IO.FileInfo is refreshed in the constructor, so the first three reflect the file
 * at that moment. Version reads the version resource again on each access.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Telmelia.Lk.Api.Client.Ui.Utils.Interfaces;

    internal class FileInfo : IFileInfo
    {
        private readonly System.IO.FileInfo _fileInfo;

        public FileInfo(string fileName)
        {
            _fileInfo = new System.IO.FileInfo(fileName);
            _fileInfo.Refresh();
        }

        public bool Exists => _fileInfo.Exists;

        public long Length => _fileInfo.Length;

        public DateTime LastWriteTime => _fileInfo.LastWriteTime;

        public string Version
        {
            get
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(_fileInfo.FullName);
                return info.FileVersion;
            }
        }
    }
}
