/*
 * Pairs the full source and target paths of one file copy.
 */
namespace Telmelia.Lk.Api.Client.Shared.Utils
{
    internal struct AbsoluteFileNames
    {
        public string Source { get; }

        public string Target { get; }

        public AbsoluteFileNames(string source, string target)
        {
            Source = source;
            Target = target;
        }
    }
}
