/*
 * Export request that declares no members beyond those of BaseMethodRequest.
 */
namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ProjectExportToSmartMeasureRequest : BaseMethodRequest
    {

    }
}
