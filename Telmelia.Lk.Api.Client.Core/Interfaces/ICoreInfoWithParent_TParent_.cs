namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    ///     Read-only standard object info with typed parent.
    /// </summary>
    /// <typeparam name="TParent">Parent type.</typeparam>
    [System.Obsolete("This interface is deprecated. Please use ICoreInfo<TParent>.ParentInfo instead to identify the hierarchy.")]
    public interface ICoreInfoWithParent<out TParent> : ICoreInfo
        where TParent : ICoreObject
    {
        /// <summary>
        ///     Object's parent.
        /// </summary>
        [System.Obsolete("This property is deprecated. Please use ICoreInfo<TParent>.ParentInfo instead to identify the hierarchy.")]
        TParent Parent { get; }
    }
}
