/*
 * Groups a list of price lines with an optional preview stream for one pricelist result. The
 * configurator price type has the same description-and-value shape plus a currency.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class CalculatedElementPricelist : IDisposable
    {
        [DataMember]
        public List<CalculatedElementPricelistPrice> Prices { get; set; }

        /// <summary>
        /// Declared as Stream, so the MemoryStream known type on the class is what lets a
        /// memory-backed preview serialize.
        /// </summary>
        [DataMember]
        public Stream Preview { get; set; }

        /// <summary>
        /// Releases only the preview stream, and the null check leaves a result without a preview
        /// untouched.
        /// </summary>
        public void Dispose()
        {
            Preview?.Dispose();
        }
    }

    [DataContract]
    public class CalculatedElementPricelistConfiguratorPrice
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public string Currency { get; set; }
    }

    [DataContract]
    public class CalculatedElementPricelistPrice
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double Value { get; set; }
    }
}
