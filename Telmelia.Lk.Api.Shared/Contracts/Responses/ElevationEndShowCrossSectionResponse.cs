/*
 * A serializable reply that hands back cross-section data through an interface member.
 * CrossSectionData is registered so that the data contract serializer can rebuild the concrete
 * object.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(CrossSectionData))]
    class ElevationEndShowCrossSectionResponse : BaseResponse
    {
        /// <summary>
        /// Only the registered CrossSectionData class will deserialize here.
        /// </summary>
        [DataMember]
        public ICrossSectionData CrossSectionData { get; set; }
        public ElevationEndShowCrossSectionResponse(){}
    }
}
