/*
 * Identifies one child by a required core object path and adds a force flag.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal class PhaseDeleteChildRequest : BaseMethodRequest
	{
		[DataMember (IsRequired = true)]
		public ICoreObjectPath CoreObjectPath { get; set; }
		/// <summary>
		/// Optional; a missing element leaves false.
		/// </summary>
		[DataMember]
		public bool ForceDelete { get; set; }
	}
}
