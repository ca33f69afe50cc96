using System;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Callers can ask CanDispose before calling Dispose, which comes from IDisposable.
    /// </summary>
    public interface ICoreObject : IDisposable
    {
        Guid Id { get; }

        /// <summary>
        /// Indicates whether the object can be disposed.
        /// </summary>
        /// <returns>Returns true if the object can be disposed.</returns>
        bool CanDispose();
    }
}
