/*
 * Result that carries an operation code, passed to the base Result, and a list of address types.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class AddressTypesResult : Result, IAddressTypesResult
    {
        public IList<IAddressType> AddressTypes { get; }


        public AddressTypesResult(OperationCode operationCode, IList<IAddressType> addressTypes)
            : base(operationCode)
        {
            // The list is stored as passed, with no copy and no null check.
            AddressTypes = addressTypes;
        }
    }
}
