/*
 * Result of deleting several children. It takes three Guid lists from the service data: those
 * permanently deleted, those moved to the recycle bin, and those skipped. A null data object
 * leaves all three lists null rather than empty.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class DeleteChildrenResult : Result, IDeleteChildrenResult
    {
        public IList<Guid> PermanentlyDeleted { get; }

        public IList<Guid> InRecycleBin { get; }

        public IList<Guid> Skipped { get; }

        public DeleteChildrenResult(OperationCode operationCode, IDeleteChildrenData deleteChildrenData) : base(operationCode)
        {
            PermanentlyDeleted = deleteChildrenData?.PermanentlyDeleted;
            InRecycleBin = deleteChildrenData?.InRecycleBin;
            Skipped = deleteChildrenData?.Skipped;
        }
    }
}
