/*
 * Extends the program view with a category, given both as a typed value and as a number.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;
    

    /// <summary>
    /// The out modifier makes TCategory covariant, which requires TCategory to appear only in
    /// get-only members.
    /// </summary>
    public interface IRunnableProgram<out TCategory> : IRunnableProgram {

        [Obsolete("Category is deprecated. Please use CategoryId instead.")]
        TCategory Category { get; }
        int CategoryId { get; }
        string CategoryName { get; }
    }
}
