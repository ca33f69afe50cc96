/*
 * Base result for client operations: it stores a non-Unknown operation code and is disposable, and
 * reports that disposal is always allowed.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class Result : Disposable, IResult
    {
        public OperationCode OperationCode { get; }

        public Result(OperationCode operationCode)
        {
            // Unknown is rejected, so every Result and every subclass of it carries a definite
            // code.
            if (operationCode == OperationCode.Unknown)
            {
                throw new ArgumentException("The value Unknown is not allowed.");
            }

            OperationCode = operationCode;
        }

        /// <summary>
        /// This builds a fresh Ok answer with an empty restriction list on every call.
        /// </summary>
        public IDisposeOperationInfo CanDispose()
        {
            return new DisposeOperationInfo(OperationCode.Ok, new List<IRestriction>());
        }
    }
}
