/*
 * Data-contract enum stored as a byte that names DXF drawing-exchange versions, from release R9
 * through AutoCAD 2013, as consecutive values 1 to 15.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
   [DataContract]
   public enum DxfVersion : byte
   {
      /// <summary>
      /// Zero is the enum's default and is the only member that names no specific release.
      /// </summary>
      [EnumMember]
      Keep = 0,

      [EnumMember]
      R9 = 1,

      [EnumMember]
      R10 = 2,

      [EnumMember]
      R11 = 3,

      [EnumMember]
      R12 = 4,

      [EnumMember]
      R13 = 5,

      [EnumMember]
      R14 = 6,

      [EnumMember]
      R15 = 7,

      /// <summary>
      /// Values continue without a gap from the R-numbered releases into the year-named ones.
      /// </summary>
      [EnumMember]
      Acad2000 = 8,

      [EnumMember]
      Acad2002 = 9,

      [EnumMember]
      Acad2004 = 10,

      [EnumMember]
      Acad2005 = 11,

      [EnumMember]
      Acad2006 = 12,

      [EnumMember]
      Acad2007 = 13,

      [EnumMember]
      Acad2010 = 14,		
		
      [EnumMember]
      Acad2013 = 15
   }
}
