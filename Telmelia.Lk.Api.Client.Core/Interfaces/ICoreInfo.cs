namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// ICoreInfo&lt;TParent&gt; hides ParentInfo with a typed version of the same property.
    /// </summary>
    public interface ICoreInfo
    {
        /// <summary>
        /// Provides access to the parent info of this info.
        /// If the info has no parent, or the parent object preferres not to store the info as its child,
        /// this property contains the null reference.
        /// </summary>
        ICoreInfo ParentInfo
        {
            get;
        }
    }
}
