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
   public class ElevationGetElementPricelistSelectionRequest: BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationGetElementPricelistSelections
   /// </summary>
   [DataContract]
   public class ElevationGetElementPricelistSelectionsRequest : BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationSet3D
   /// </summary>
   [DataContract]
   [KnownType(typeof(MemoryStream))]
   public class ElevationSet3DRequest: BaseMethodRequest
   {

       [DataMember]
       public Stream Set3DContent { get; set; }
   }

   /// <summary>
   /// Request for ElevationSetElementPricelistSelection
   /// </summary>
   [DataContract]
   public class ElevationSetElementPricelistSelectionRequest: BaseMethodRequest
   {

   }

   /// <summary>
   /// Request for ElevationSetElementPricelistSelections
   /// </summary>
   [DataContract]
   [KnownType(typeof(MemoryStream))]
    public class ElevationSetElementPricelistSelectionsRequest : BaseMethodRequest
    {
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
   public class ElevationSetup2DRequest: BaseMethodRequest
   {
      [DataMember]
      public Stream ElevationSetup2DContent
      {
         get;
         set;
      }
   }
}
