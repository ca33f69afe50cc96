/*
 * Converts paths between the platform's primary and alternate directory separators. On Windows
 * these are '\' and '/', so "C:\a\b\" becomes "C:/a/b"; null passes through both methods
 * unchanged.
 */
namespace Telmelia.Lk.Api.Shared.Utils
{
    using System.IO;

    internal static class PathUtils
    {
        public static string ConvertToUnixPath(string winPath)
        {
            if (winPath != null)
            {
                winPath = winPath.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                winPath = winPath.TrimEnd(Path.AltDirectorySeparatorChar);
            }

            return winPath;
        }

        /// <summary>
        /// The trailing separators that ConvertToUnixPath removed are not restored here.
        /// </summary>
        public static string ConvertToWinPath(this string unixPath)
        {
            if (unixPath == null)
            {
                return null;
            }

            return unixPath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
        }
    }
}
