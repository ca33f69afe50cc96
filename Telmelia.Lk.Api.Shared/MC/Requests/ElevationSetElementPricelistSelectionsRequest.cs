/*
 * Sends two streams, Selection and ColorSelection, with MemoryStream registered as their known
 * runtime type.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Both Stream members rely on this registration when they hold a MemoryStream.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ElevationSetElementPricelistSelectionsRequest : BaseMethodRequest
    {
        /// <summary>
        /// Neither stream is marked required, so either may arrive as null.
        /// </summary>
        [DataMember]
        public Stream Selection { get; set; }

        [DataMember]
        public Stream ColorSelection { get; set; }
    }
}
