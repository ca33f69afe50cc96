/*
 * Removes every trailing backslash from a string, e.g. dir\\ gives dir.
 */
namespace Telmelia.Lk.Common.String
{
    public static class StringExtensions
    {
        public static string RemoveBackslashesAtEnd(this string value)
        {
            return value.TrimEnd('\\');
        }
    }
}
