/*
 * Data-contract enum stored as a byte, carried by ILastErrorInfo, that grades a failure as fatal
 * or error; 0 means unknown.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
   [DataContract]
   public enum ExceptionCode : byte
   {
      [EnumMember]
      Unknown = 0,

      [EnumMember]
      Fatal = 1,

      [EnumMember]
      Error = 2
   }
}
