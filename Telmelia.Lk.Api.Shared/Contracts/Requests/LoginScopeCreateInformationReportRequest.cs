/*
 * Carries a report name and its content as two optional strings.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeCreateInformationReportRequest : BaseMethodRequest
	{
		/// <summary>
		/// A missing element leaves null, for this and for Content.
		/// </summary>
		[DataMember]
		public string ReportName
		{
			get;
			set;
		}

		[DataMember]
		public string Content
		{
			get;
			set;
		}
	}
}
