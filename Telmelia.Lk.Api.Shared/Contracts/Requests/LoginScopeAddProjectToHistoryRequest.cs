/*
 * Carries the Guid of one project on top of BaseMethodRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeAddProjectToHistoryRequest : BaseMethodRequest
	{
		/// <summary>
		/// Not marked required, so a message without this element leaves it as Guid.Empty.
		/// </summary>
		[DataMember]
		public Guid ProjectGuid
		{
			get;
			set;
		}
	}
}
