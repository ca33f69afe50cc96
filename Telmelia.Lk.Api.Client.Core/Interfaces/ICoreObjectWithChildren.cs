namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// A simplified version of <see cref="ICoreObjectWithChildren{TChild,TChildInfo}"/>, not define child type information.
    /// </summary>
    public interface ICoreObjectWithChildren : ICoreObject
    {
        /// <summary>
        /// Disposes child object.
        /// </summary>
        void DisposeChild(ICoreObject childObject);

        /// <summary>
        /// Determines whether the current object is parent of another object or not.
        /// </summary>
        bool IsParentOf(ICoreObject coreObject);

        /// <summary>
        /// Refreshes information about particular child component.
        /// </summary>
        ICoreInfo RefreshChild(ICoreInfo childInfo);

        /// <summary>
        /// Refreshes the children of the current object.
        /// </summary>
        void RefreshChildren();

    }
}
