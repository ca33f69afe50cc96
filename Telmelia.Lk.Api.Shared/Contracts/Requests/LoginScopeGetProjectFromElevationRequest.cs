/*
 * Carries one elevation Guid, which stays Guid.Empty when the element is absent.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeGetProjectFromElevationRequest : BaseMethodRequest
	{
		[DataMember]
		public Guid ElevationGuid
		{
			get;
			set;
		}
	}
}
