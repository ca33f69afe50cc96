/*
 * Carries a required list of child Guids; deserialization fails if the element is missing, though
 * an empty list is accepted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class PhaseCoreObjectsRequest : BaseMethodRequest
	{
		[DataMember(IsRequired = true)]
		public List<Guid> ChildrenGuids { get; set; }
	}
}
