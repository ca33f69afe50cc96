/*
 * Carries one required child Guid, so a missing element fails deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class PhaseRestoreChildRequest : BaseMethodRequest 
	{
		[DataMember(IsRequired = true)]
		public Guid ChildGuid { get; set; }
	}
}
