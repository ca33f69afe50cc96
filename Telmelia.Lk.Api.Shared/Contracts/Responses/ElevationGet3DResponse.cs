/*
 * Inherits StreamResponse unchanged, so the 3D payload travels in whatever StreamResponse defines.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGet3DResponse : StreamResponse
    {
        public ElevationGet3DResponse(){}
    }
}
