/*
 * Can-execute response that adds no members to the inherited restriction list.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class ElementPricelistConfiguratorCanGetThumbnailResponse : CanExecuteResponse
    {
    }
}
