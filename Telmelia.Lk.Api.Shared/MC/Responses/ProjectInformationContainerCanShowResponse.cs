/*
 * A CanExecuteResponse that adds no members of its own.
 */
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    public class ProjectInformationContainerCanShowResponse : CanExecuteResponse
    {
    }
}
