/*
 * Request contracts for elevation calls: reading and writing element pricelist selections and
 * sending 3D and 2D setup content. Each type with a payload carries it as a Stream member and
 * registers MemoryStream as a known type, so the serializer can handle a concrete stream behind
 * the abstract Stream declaration. The single and plural selection getters and the
 * single-selection setter declare no members of their own.
 */
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
   /// <summary>
   /// Request for ElevationGetElementPricelistSelection
   /// </summary>
   [DataContract]
   internal class ElevationGetElementPricelistSelectionRequest: BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationGetElementPricelistSelections
   /// </summary>
   [DataContract]
   internal class ElevationGetElementPricelistSelectionsRequest : BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationSet3D
   /// </summary>
   [DataContract]
   [KnownType(typeof(MemoryStream))]
   internal class ElevationSet3DRequest: BaseMethodRequest
   {

       [DataMember]
       public Stream Set3DContent { get; set; }
   }

   /// <summary>
   /// Request for ElevationSetElementPricelistSelection
   /// </summary>
   [DataContract]
   internal class ElevationSetElementPricelistSelectionRequest: BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationSetElementPricelistSelections
   /// </summary>
   [DataContract]
   [KnownType(typeof(MemoryStream))]
    internal class ElevationSetElementPricelistSelectionsRequest : BaseMethodRequest
    {
        /// <summary>
        /// Selection and ColorSelection travel as two separate streams in the same request.
        /// </summary>
        [DataMember]
        public Stream Selection { get; set; }

        [DataMember]
        public Stream ColorSelection { get; set; }
    }

   /// <summary>
   /// Request for ElevationSetup2D
   /// </summary>
   [DataContract]
   [KnownType(typeof(MemoryStream))]
   internal class ElevationSetup2DRequest: BaseMethodRequest
   {
      [DataMember]
      public Stream ElevationSetup2DContent
      {
         get;
         set;
      }
   }
}
