/*
 * Immutable pair of full paths, Source to be copied to Target, passed between the locator and its
 * helper.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    internal struct AbsoluteFileNames
    {
        public AbsoluteFileNames(string source, string target)
        {
            Source = source;
            Target = target;
        }

        public string Source { get; }

        public string Target { get; }
    }
}
