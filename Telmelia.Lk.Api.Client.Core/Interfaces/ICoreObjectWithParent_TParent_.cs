namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Requires the object to have a reference to its parent object.
    /// </summary>
    /// <typeparam name="TParent">The type of the parent object.</typeparam>
    public interface ICoreObjectWithParent<out TParent> : ICoreObjectWithParent
        where TParent : ICoreObject
    {
        /// <summary>
        /// Provides access to the parent object of this object as the best effort and without guarantee that it has been refreshed.
        /// </summary>
        new TParent Parent
        {
            // This hides the untyped Parent. The out variance lets ICoreObjectWithParent<Derived>
            // be used as ICoreObjectWithParent<Base>.
            get;
        }

    }
}
