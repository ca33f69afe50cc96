using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for ElementPricelistCalculate
    /// </summary>
    [DataContract]
    internal class ElementPricelistCalculateRequest : ParameterRequest
    {

    }

    /// <summary>
    /// Request for ElementPricelistContainerGetMacroPackage
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetMacroPackageRequest : BaseMethodRequest
    {
        /// <summary>
        /// Name of the macro to fetch from the container. The member is not required, so a message
        /// without it leaves MacroName null and the receiver must handle that.
        /// </summary>
        [DataMember]
        public string MacroName { get; set; }
    }

    /// <summary>
    /// Request for ElementPricelistContainerGetPreviewImageRequest
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetPreviewImageRequest : GetPreviewImageRequest
    {
    }

    /// <summary>
    /// Request for ElementPricelistGetPreviewImage
    /// </summary>
    [DataContract]
    internal class ElementPricelistGetPreviewImageRequest : GetPreviewImageRequest
    {
    }

    /// <summary>
    /// Request for ElementPricelistGetReplacePackage
    /// </summary>
    [DataContract]
    internal class ElementPricelistGetReplacePackageRequest : BaseMethodRequest
    {
    }
}
