/*
 * Extends the public info contract with an internal object-type property.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    using Shared;

    internal interface ICoreInfoWithInternal : ICoreInfo
    {
        CoreObjectType CoreObjectType { get; }
    }
}
