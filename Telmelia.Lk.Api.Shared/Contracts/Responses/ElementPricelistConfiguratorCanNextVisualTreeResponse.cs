/*
 * Can-execute response with no members of its own that registers NextVisualTreeData as a known
 * type for the serializer.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    [KnownType(typeof(NextVisualTreeData))]
    internal class ElementPricelistConfiguratorCanNextVisualTreeResponse : CanExecuteResponse
    {
    }
}
