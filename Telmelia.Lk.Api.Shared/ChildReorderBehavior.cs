/*
 * Data-contract enum stored as a byte that places a reordered child above or under; 0 means
 * unknown.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
   [DataContract]
   public enum ChildReorderBehavior : byte
   {
      [EnumMember]
      Unknown = 0,
		
      [EnumMember]
      Above = 1,
		
      [EnumMember]
      Under = 2
   }
}
