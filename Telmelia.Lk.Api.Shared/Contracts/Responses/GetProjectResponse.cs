/*
 * Inherits CoreObjectResponse unchanged and gives the project fetch its own serialized type.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class GetProjectResponse : CoreObjectResponse
    {
        public GetProjectResponse(){}
    }
}
