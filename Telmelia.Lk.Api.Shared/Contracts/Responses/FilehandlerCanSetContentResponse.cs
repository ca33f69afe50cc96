/*
 * A data-contract subtype of CanExecuteResponse with no added members, used for the set-content
 * check.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class FilehandlerCanSetContentResponse : CanExecuteResponse
    {
        public FilehandlerCanSetContentResponse(){}
    }
}
