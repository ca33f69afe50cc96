namespace Telmelia.Lk.Api.Shared.SC
{
    using System;
    using System.IO;

    public static class Pathes
    {
        #region Constants and Fields

        /// <summary>
        ///     Путь ко временной папке для всех приложений текущего пользователя
        /// </summary>
        private static readonly string DefaultTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TELMELIA");

        #endregion

        #region Methods

        /// <summary>
        /// Only '*' becomes '_', and it is applied to the whole combined path, so the base folder
        /// from the environment is rewritten too.
        /// </summary>
        private static string ReplaceInvalidChars(string path)
        {
            return path.Replace("*", "_");
        }

        private static string GetTempPathForEnvironment()
        {
            // LOCTMP wins over LOCTEMP, and an empty value counts as unset; with neither, the
            // per-user local application data folder is used.
            string tempPath = Environment.GetEnvironmentVariable("LOCTMP");
            if (!String.IsNullOrEmpty(tempPath))
                return tempPath;

            tempPath = Environment.GetEnvironmentVariable("LOCTEMP");
            if (!String.IsNullOrEmpty(tempPath))
                return tempPath;

            return DefaultTempPath;
        }

        private static string GetBaseTempPath(string installationpath)
        {
            var basepath = GetTempPathForEnvironment();
            // The installation path is nested under the temp base: "\App" ends as base\App,
            // because leading separators are trimmed and Path.Combine would otherwise return a
            // rooted second part on its own.
            var addpath = installationpath;

            // множественные символы ':' в addpath на конце пути недопустимы
            int removeindex = addpath.IndexOf(':', 1);
            // The search starts at index 1, so a leading colon stays and every later one is
            // dropped: "C:\App" becomes "C\App". installationpath must be non-empty, since IndexOf
            // from 1 throws on an empty string.
            while (removeindex > 0)
            {
                addpath = addpath.Remove(removeindex, 1);
                removeindex = addpath.IndexOf(':', 1);
            }

            // сборка пути 
            basepath = Path.Combine(basepath, addpath.TrimStart(Path.DirectorySeparatorChar));

            // замена символов '*'
            basepath = ReplaceInvalidChars(basepath);

            return basepath;
        }

        public static string GetTempCommonPath(string installationpath)
        {
            // The other public getters build on this Common folder, adding bin, konstant or
            // language beneath it; none creates directories.
            return Path.Combine(GetBaseTempPath(installationpath), "Common");
        }

        public static string GetTempCommonBinPath(string installationpath)
        {
            return Path.Combine(GetTempCommonPath(installationpath), "bin");
        }

        public static string GetTempCommonKonstantPath(string installationpath)
        {
            return Path.Combine(GetTempCommonPath(installationpath), "konstant");
        }

        public static string GetTempCommonLanguagePath(string installationpath)
        {
            return Path.Combine(GetTempCommonPath(installationpath), "language");
        }

        #endregion
    }
}
