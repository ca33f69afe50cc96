using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	/// <summary>
	/// Values are object-typed, so the list under SubSections must be a type the serializer can
	/// resolve.
	/// </summary>
	[DataContract]
	internal class PhaseImportChildRequest : BaseMethodRequest
	{
		/// <summary>
		/// Parameters for filtering of subsegments. Using key "SubSections" for this.
		/// Values are guids in a list of type Query.SubSectionsData.
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
