using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Simplifies the client access to a container info objects.
    /// </summary>
    public interface ICoreObjectWithInfo : ICoreObject
    {
        /// <summary>
        /// Provides access to the info object of this object as the best effort and without guarantee that it has been refreshed.
        /// </summary>
        ICoreInfo Info
        {
            // This is the untyped info. ICoreObjectWithInfo<TOwnInfo> hides it with a typed Info.
            get;
        }
    }
}
