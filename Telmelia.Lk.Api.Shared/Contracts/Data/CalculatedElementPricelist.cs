/*
 * Holds calculated prices and an optional preview stream; disposing the object releases only the
 * stream and skips it when it is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    /// MemoryStream and CalculatedElementPricelistPrice are registered because Preview and the
    /// Prices items are declared through Stream and an interface.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    [KnownType(typeof(CalculatedElementPricelistPrice))]
    internal class CalculatedElementPricelist : ICalculatedElementPricelist, IDisposable
    {
        [DataMember]
        public IList<ICalculatedElementPricelistPrice> Prices { get; set; }

        [DataMember]
        public Stream Preview { get; set; }

        public void Dispose()
        {
            if (Preview != null)
            {
                Preview.Dispose();
            }
        }
    }
}
