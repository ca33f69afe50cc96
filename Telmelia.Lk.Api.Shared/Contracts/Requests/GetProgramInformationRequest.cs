using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting program information.
    /// </summary>
    [DataContract]
    internal class GetProgramInformationRequest : BaseRequest
    {
    }
}
