/*
 * Carries a list of elevation Guids; the list is optional, so it may arrive null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class ProjectBeginUpdatePartsListsRequest : BaseMethodRequest
	{
		[DataMember]
		public List<Guid> ElevationGuids
		{
			get;
			set;
		}
	}
}
