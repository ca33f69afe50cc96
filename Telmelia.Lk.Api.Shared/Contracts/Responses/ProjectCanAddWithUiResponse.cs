/*
 * Answer to the with-UI can-add check, with only the CanExecuteResponse members.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectCanAddWithUiResponse : CanExecuteResponse
    {
    }
}
