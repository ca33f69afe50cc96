using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// This does not extend ICoreInfo, so implementers need not be infos.
    /// </summary>
    public interface ICoreInfoDeletable
    {
        /// <summary>
        /// Indicates that the info object has been deleted.
        /// </summary>
        bool IsDeleted { get; }
    }
}
