using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{

   /// <summary>
   /// Response for ElevationGetElementPricelistSelection
   /// </summary>
   [DataContract]
   public class ElevationGetElementPricelistSelectionResponse: BaseResponse
   {
   }

    /// <summary>
    /// Response for ElevationGetElementPricelistSelections
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ElevationGetElementPricelistSelectionsResponse : BaseResponse
    {
        [DataMember]
        public Stream Selection { get; set; }

        [DataMember]
        public Stream ColorSelection { get; set; }

    }

   /// <summary>
   /// Response for ElevationSet3D
   /// </summary>
   [DataContract]
   public class ElevationSet3DResponse: OperationStatusResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetElementPricelistSelection
   /// </summary>
   [DataContract]
   public class ElevationSetElementPricelistSelectionResponse: BaseResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetElementPricelistSelections
   /// </summary>
   [DataContract]
   public class ElevationSetElementPricelistSelectionsResponse: BaseResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetup2D
   /// </summary>
   [DataContract]
   public class ElevationSetup2DResponse: OperationStatusResponse
   {

   }
}
