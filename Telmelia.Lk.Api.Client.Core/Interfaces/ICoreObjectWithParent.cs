namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Requires the object to have a reference to its parent object.
    /// </summary>
    public interface ICoreObjectWithParent : ICoreObject
    {
        /// <summary>
        /// Provides access to the parent object of this object as the best effort and without guarantee that it has been refreshed.
        /// </summary>
        ICoreObject Parent
        {
            // This is the untyped parent. ICoreObjectWithParent<TParent> hides it with a typed
            // Parent.
            get;
        }
    }
}
