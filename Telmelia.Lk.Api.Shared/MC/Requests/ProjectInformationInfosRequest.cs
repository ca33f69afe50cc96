/*
 * Request built on CoreInfoRequest with no members of its own, constructible empty or from a
 * callee Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
	[DataContract]
	public class ProjectInformationInfosRequest : CoreInfoRequest
	{
		public ProjectInformationInfosRequest()
		{ }

		/// <summary>
		/// The callee is passed unchanged to the CoreInfoRequest constructor.
		/// </summary>
		public ProjectInformationInfosRequest(Guid callee)
			: base(callee) 
		{}
	}
}
