/*
 * Document info data contract with no members beyond its base.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public class DocumentInfoInternal : CoreInfoInternal
    {
    }
}
