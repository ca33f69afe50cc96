using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Simplifies the client access to a container info objects.
    /// </summary>
    /// <typeparam name="TOwnInfo">The type of the container info object.</typeparam>
    public interface ICoreObjectWithInfo<out TOwnInfo> : ICoreObjectWithInfo
        where TOwnInfo : ICoreInfo
    {
        /// <summary>
        /// Provides access to the info object of this object as the best effort and without guarantee that it has been refreshed.
        /// </summary>
        new TOwnInfo Info
        {
            // This hides the untyped ICoreObjectWithInfo.Info, so implementers usually implement
            // one of them explicitly. The value may be stale, and Refresh returns a current info.
            // The out variance lets the object be viewed through a less derived info type.
            get;
        }

        /// <summary>
        /// Refreshes and updates the info of the current object.
        /// </summary>
        TOwnInfo Refresh();

        /// <summary>
        /// Indicates whether the object could be edited.
        /// </summary>
        /// <param name="key">An element which will be edited.</param>
        /// <param name="value">A new value of an element.</param>
        OperationInfo CanEdit(string key, object value);

        /// <summary>
        /// Edits the info object.
        /// </summary>
        /// <param name="key">An element which will be edited.</param>
        /// <param name="value">A new value of an element.</param>
        /// <exception cref="LkException"/>
        TOwnInfo Edit(string key, object value);
    }
}
