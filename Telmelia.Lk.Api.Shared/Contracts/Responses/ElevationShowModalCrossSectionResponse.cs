/*
 * Response carrying cross-section data from the modal elevation dialog. The KnownType lets the
 * ICrossSectionData member hold a CrossSectionData instance.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(CrossSectionData))]
    internal class ElevationShowModalCrossSectionResponse : BaseResponse
    {
        [DataMember]
        public ICrossSectionData CrossSectionData { get; set; }
    }
}
