using System;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// IDisposable is already inherited through ICoreObjectWithInfo and ICoreObject, so listing it
    /// adds no member.
    /// </summary>
    public interface ICoreObjectWithAddresses : ICoreObjectWithInfo, IDisposable
    {
        /// <summary>
        /// Returns a reference to address container of current object.
        /// </summary>
        /// <remarks>
        /// Implement only if the object is related to at least one address.
        /// </remarks>
        AddressContainer GetAddressContainer();
    }
}
