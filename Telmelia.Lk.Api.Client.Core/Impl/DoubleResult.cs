using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Výsledek vracený službou v podobě čísla typu double.
    /// </summary>
    /// <seealso cref="Result" />
    /// <seealso cref="IDoubleResult" />
    internal class DoubleResult: Result, IDoubleResult
    {
        #region Properties
        public Double Value { get; }
        #endregion
        #region Constructor
        /// <summary>
        /// The value is stored as returned by the service, next to the operation code kept by the
        /// Result base.
        /// </summary>
        public DoubleResult(OperationCode operationCode, double value)
            : base(operationCode)
        {
            this.Value = value;
        }
        #endregion
    }
}
