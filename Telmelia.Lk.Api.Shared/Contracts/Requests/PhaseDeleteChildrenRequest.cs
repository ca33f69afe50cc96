/*
 * Lists the elevation paths to delete, plus one force flag that applies to the whole list.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	/// <summary>
	/// CoreObjectPath is the concrete type the serializer accepts for the interface-typed list
	/// items.
	/// </summary>
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	[KnownType(typeof(List<ICoreObjectPath>))]
	internal class PhaseDeleteChildrenRequest : BaseMethodRequest
	{
		/// <summary>
		/// Not required, so it may arrive null; ForceDelete defaults to false when absent.
		/// </summary>
		[DataMember]
		public List<ICoreObjectPath> Elevations { get; set; }
		[DataMember]
		public bool ForceDelete { get; set; }
	}

}
