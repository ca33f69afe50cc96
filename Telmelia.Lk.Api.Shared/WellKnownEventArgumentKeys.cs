/*
 * Empty class; it declares no keys or other members.
 */
namespace Telmelia.Lk.Api.Shared
{
    public class WellKnownEventArgumentKeys
    {
    }
}
