using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Response for ElementPricelistCalculate
    /// </summary>    
    [DataContract]
    [KnownType(typeof(CalculatedElementPricelist))]
    internal class ElementPricelistCalculateResponse : BaseResponse
    {
        /// <summary>
        /// Declared as the interface, so only CalculatedElementPricelist, the listed known type,
        /// can be serialized here. It may be null because the member is not required.
        /// </summary>
        [DataMember]
        public ICalculatedElementPricelist CalculatedElementPricelist { get; set; }
    }

    /// <summary>
    /// Response for ElementPricelistContainerGetMacroPackage
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetMacroPackageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistContainerGetPreviewImage
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetPreviewImageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistGetPreviewImage
    /// </summary>
    [DataContract]
    internal class ElementPricelistGetPreviewImageResponse : BaseResponse
    {
    }

    /// <summary>
    /// Response for ElementPricelistGetReplacePackage
    /// </summary>
    [DataContract]
    internal class ElementPricelistGetReplacePackageResponse : BaseResponse
    {
    }
}
