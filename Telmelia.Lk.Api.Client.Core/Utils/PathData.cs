/*
 * Keeps a path as given and a copy with every backslash turned into a forward slash.
 */
namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class PathData
    {
        private const string DirectorySeparatorChar = "\\";

        private const string AltDirectorySeparatorChar = "/";

        public string UnixPath { get; }

        public string WinPath { get; }

        public PathData(string path)
        {

            // Null input gives empty strings, so neither property is ever null.
            if (path == null)
            {
                UnixPath = "";
                WinPath = "";
                return;
            }

            WinPath = path;
            UnixPath = path.Replace("\\", "/");
        }


    }
}
