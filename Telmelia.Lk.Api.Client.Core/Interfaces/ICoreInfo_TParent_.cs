namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// An interface which improves the readability of core client info objects with the knowledge of their parent info object type.
    /// </summary>
    /// <typeparam name="TParent">Type of the parent info object.</typeparam>
    public interface ICoreInfo<out TParent> : ICoreInfo
        where TParent : ICoreInfo
    {
        /// <summary>
        /// Provides access to the parent info of this info.
        /// If the info has no parent, or the parent object preferres not to store the info as its child,
        /// this property contains the null reference.
        /// </summary>
        TParent ParentInfo
        {
            // This hides ICoreInfo.ParentInfo. Because the two differ only in type, a class
            // usually implements one explicitly. The out variance lets an ICoreInfo<Derived> serve
            // as an ICoreInfo<Base>.
            get;
        }
    }
}
