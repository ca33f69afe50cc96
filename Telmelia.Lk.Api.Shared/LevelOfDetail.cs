/*
 * Data-contract enum stored as a byte for the level of detail, overview or detailed; 0 means
 * unknown.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
   [DataContract]
   public enum LevelOfDetail : byte
   {
      [EnumMember]
      Unknown = 0,

      [EnumMember]
      Overview = 1,

      [EnumMember]
      Detailed = 2
   }
}
