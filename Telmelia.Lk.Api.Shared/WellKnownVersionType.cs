/*
 * Integer codes for version kinds: 0 for unknown and three named kinds.
 */
namespace Telmelia.Lk.Api.Shared
{
    internal class WellKnownVersionType
    {
        public const int Unknown = 0;

        public const int Product = 1;

        public const int APIService = 2;

        public const int APIClient = 3;
    }
}
