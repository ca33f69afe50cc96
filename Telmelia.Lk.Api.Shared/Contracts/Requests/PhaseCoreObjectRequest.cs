using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	// Contains complete data for new CoreObject
	// like Project, Floor, Phase, Elevation
	[DataContract]
	internal class PhaseCoreObjectRequest : BaseMethodRequest
	{
		/// <summary>
		/// All three are required, so a message missing any of these elements fails
		/// deserialization.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Guid ElevationGuid { get; set; }

		[DataMember(IsRequired = true)]
		public Guid SubSectionGuid { get; set; }

		/// <summary>
		/// Sent as a raw int, not an enum.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int ElevationType { get; set; }
	}
}
