/*
 * Response that adds one integer, CurrentStep, to the common status fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class ElementPricelistConfiguratorGetCurrentStepResponse : BaseResponse
    {
        [DataMember]
        public int CurrentStep { get; set; }
    }
}
