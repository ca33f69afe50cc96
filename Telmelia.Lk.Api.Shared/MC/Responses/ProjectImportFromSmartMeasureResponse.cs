/*
 * A DialogResultResponse that declares no members of its own.
 */
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    public class ProjectImportFromSmartMeasureResponse : DialogResultResponse
    {
    }
}
