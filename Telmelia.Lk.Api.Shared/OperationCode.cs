/*
 * Data-contract enum stored as a byte for an operation's outcome, with three distinct values;
 * every other name is an alias of one of them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
   public enum OperationCode : byte
   {
      [EnumMember]
      Unknown = 0,

      [EnumMember]
      Accepted = 1,

      [EnumMember]
      Rejected = 2,

      /// <summary>
      /// Only Accepted and Rejected carry EnumMember. Success, Ok and Yes all equal 1, and names
      /// such as Cancel or NotChanged equal 2.
      /// </summary>
      Success = Accepted,
      Successful = Accepted,
      Ok = Accepted,
      Yes = Accepted,

      Failure = Rejected,
      Unsuccessful = Rejected,
      Fail = Rejected,
      No = Rejected,
      Cancel = Rejected,
      Canceled = Rejected,
      NotChanged = Rejected
   }
}
