using System;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// IDisposable already comes through ICoreObjectWithInfo. Documents is get-only, with no setter
    /// to swap the container.
    /// </summary>
    public interface ICoreObjectWithDocuments : ICoreObjectWithInfo, IDisposable
    {
        /// <summary>
        /// Returns a reference to document container of current object.
        /// </summary>
        /// <remarks>
        /// Implement only if the object is related to at least one document.
        /// </remarks>
        DocumentContainer Documents { get; }

    }
}
