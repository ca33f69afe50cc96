/*
 * Carries one flag; it is not required, so a missing element deserializes as false.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeSetIsAutomaticProjectHistoryRequest : BaseMethodRequest
	{
		[DataMember]
		public bool IsAutomaticProjectHistory
		{
			get;
			set;
		}
	}
}
