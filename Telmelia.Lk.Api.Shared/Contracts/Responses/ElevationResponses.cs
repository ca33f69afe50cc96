using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{

   /// <summary>
   /// Response for ElevationGetElementPricelistSelection
   /// </summary>
   [DataContract]
   internal class ElevationGetElementPricelistSelectionResponse: BaseResponse
   {
   }

    /// <summary>
    /// Response for ElevationGetElementPricelistSelections
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    internal class ElevationGetElementPricelistSelectionsResponse : BaseResponse
    {
        /// <summary>
        /// Declared as Stream with MemoryStream as the known type, so other stream implementations
        /// will not serialize.
        /// </summary>
        [DataMember]
        public Stream Selection { get; set; }

        /// <summary>
        /// Returned apart from Selection, matching the two streams of
        /// ElevationSetElementPricelistSelectionsRequest.
        /// </summary>
        [DataMember]
        public Stream ColorSelection { get; set; }

    }

   /// <summary>
   /// Response for ElevationSet3D
   /// </summary>
   [DataContract]
   internal class ElevationSet3DResponse: OperationStatusResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetElementPricelistSelection
   /// </summary>
   [DataContract]
   internal class ElevationSetElementPricelistSelectionResponse: BaseResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetElementPricelistSelections
   /// </summary>
   [DataContract]
   internal class ElevationSetElementPricelistSelectionsResponse: BaseResponse
   {

   }

   /// <summary>
   /// Response for ElevationSetup2D
   /// </summary>
   [DataContract]
   internal class ElevationSetup2DResponse: OperationStatusResponse
   {

   }
}
