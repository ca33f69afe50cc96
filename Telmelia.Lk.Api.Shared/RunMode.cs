/*
 * Data-contract enum stored as a byte that sorts children by name, ascending or descending; 0
 * means unknown.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
   [DataContract]
   public enum SortChildrenBehavior : byte
   {
      [EnumMember]
      Unknown = 0,

      [EnumMember]
      NameAscending = 1,

      [EnumMember]
      NameDescending = 2	
   }
}
