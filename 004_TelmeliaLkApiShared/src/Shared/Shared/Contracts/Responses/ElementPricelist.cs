using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Response for ElementPricelistCalculate
    /// </summary>    
    [DataContract]
    [KnownType(typeof(CalculatedElementPricelist))]
    public class ElementPricelistCalculateResponse : BaseResponse
    {
        [DataMember]
        public ICalculatedElementPricelist CalculatedElementPricelist { get; set; }
    }

    /// <summary>
    /// Response for ElementPricelistContainerGetMacroPackage
    /// </summary>
    [DataContract]
    public class ElementPricelistContainerGetMacroPackageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistContainerGetPreviewImage
    /// </summary>
    [DataContract]
    public class ElementPricelistContainerGetPreviewImageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistGetPreviewImage
    /// </summary>
    [DataContract]
    public class ElementPricelistGetPreviewImageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistGetReplacePackage
    /// </summary>
    [DataContract]
    public class ElementPricelistGetReplacePackageResponse : BaseResponse
    {
    }
}
