using System;
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Lk.Api.Shared.DC.Utils
{
	public static class PathUtils
	{
		/// <summary>
		/// Конвертирует слэши и обрезает слэш в конце.
		/// </summary>
		/// <param name="winPath">Исходный путь.</param>
		/// <returns>Подготовленный путь.</returns>
		public static string ConvertToUnixPath(string winPath)
		{
			if (winPath != null)
			{
				// Separators depend on the host OS: on Windows "\" becomes "/", while on Unix both
				// are "/" and backslashes stay.
				winPath = winPath.Replace(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
				// TrimEnd strips every trailing slash, so "a\b\\" becomes "a/b" on Windows and a
				// root "/" becomes an empty string.
				winPath = winPath.TrimEnd(System.IO.Path.AltDirectorySeparatorChar);
			}
			return winPath;
		}

		/// <summary>
		/// Конвертирует слэши и обрезает слэш в конце у путей из списка.
		/// </summary>
		/// <param name="projectInfos">Список проектов.</param>
		public static void ConvertPathsToUnixPath(IList<ProjectInfoData> projectInfos)
		{
			// Items are changed in place; a null Path stays null.
			foreach(var data in projectInfos)
			{
				data.Path = PathUtils.ConvertToUnixPath(data.Path);
			}
		}

		/// <summary>
		/// Конвертирует слэши и обрезает слэш в конце у путей из списка.
		/// </summary>
		/// <param name="elementPricelistInfos">Список прайс-листов.</param>
		public static void ConvertPathsToUnixPath(IList<ElementPricelistInfoData> elementPricelistInfos)
		{
			foreach(var data in elementPricelistInfos)
			{
				data.Path = PathUtils.ConvertToUnixPath(data.Path);
			}
		}

		public static void ConvertPathsToUnixPath(IList<ProjectDirectoryInfoData> projectDirectoryInfos)
		{
			foreach (var data in projectDirectoryInfos)
			{
				data.Path = PathUtils.ConvertToUnixPath(data.Path);
			}
		}

		/// <summary>
		/// Конвертирует слэшы.
		/// </summary>
		/// <param name="unixPath">Исходный путь.</param>
		/// <returns>Путь для Windows.</returns>
		public static string ConvertToWinPath(string unixPath)
		{
			// On Unix both separators are "/", so the input comes back unchanged.
			return unixPath?.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );
		}
	}
}
