/*
 * Carries one SortChildrenBehavior value; it is not marked required, so it keeps its default when
 * absent.
 */
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class PhaseSortChildrenRequest : BaseMethodRequest
	{
		[DataMember]
		public SortChildrenBehavior SortChildrenBehavior { get; set; }
	}
}
