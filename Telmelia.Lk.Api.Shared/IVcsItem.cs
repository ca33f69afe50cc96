/*
 * Public read-only view of a VCS item. The setters live only on the internal VcsItem class.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;
    
    
    public interface IVcsItem {
        DateTime Created { get; }
        IVcsType VcsType { get; }
        VcsStatus Status { get; }
        string StatusName { get; }
        string Message { get; }
        VcsErrorType ErrorType { get; }
    }
}
