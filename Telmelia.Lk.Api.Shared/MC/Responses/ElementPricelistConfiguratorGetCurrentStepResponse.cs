/*
 * Method reply returning the configurator's current step as a plain int.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElementPricelistConfiguratorGetCurrentStepResponse : BaseMethodResponse
    {
        [DataMember] public int CurrentStep { get; set; }
    }
}
