/*
 * Names a macro by an optional MacroName string, sent alongside the inherited CoreObjectId.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElementPricelistContainerGetMacroPackageRequest : BaseMethodRequest
    {
        [DataMember]
        public string MacroName { get; set; }
    }
}
