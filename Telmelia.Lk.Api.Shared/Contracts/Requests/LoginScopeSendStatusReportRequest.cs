using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	/// <summary>
	/// Parameters values are typed as object, so each runtime type must be one the serializer can
	/// resolve.
	/// </summary>
	[DataContract]
	internal class LoginScopeSendStatusReportRequest : BaseMethodRequest
	{
		/// <summary>
		/// Parameter der statusÜbertragung. Es kann sich um ein Report-Object
		/// oder einen anderen Inhalt handeln der übertragen werden soll.
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
