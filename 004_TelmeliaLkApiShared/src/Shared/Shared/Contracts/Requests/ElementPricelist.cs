using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for ElementPricelistCalculate
    /// </summary>
    [DataContract]
    public class ElementPricelistCalculateRequest : ParameterRequest
    {

    }

    /// <summary>
    /// Request for ElementPricelistContainerGetMacroPackage
    /// </summary>
    [DataContract]
    public class ElementPricelistContainerGetMacroPackageRequest : BaseMethodRequest
    {
        [DataMember]
        public string MacroName { get; set; }
    }

    /// <summary>
    /// Request for ElementPricelistContainerGetPreviewImageRequest
    /// </summary>
    [DataContract]
    public class ElementPricelistContainerGetPreviewImageRequest : GetPreviewImageRequest
    {
    }

    /// <summary>
    /// Request for ElementPricelistGetPreviewImage
    /// </summary>
    [DataContract]
    public class ElementPricelistGetPreviewImageRequest : GetPreviewImageRequest
    {
    }

    /// <summary>
    /// Request for ElementPricelistGetReplacePackage
    /// </summary>
    [DataContract]
    public class ElementPricelistGetReplacePackageRequest : BaseMethodRequest
    {
    }
}
