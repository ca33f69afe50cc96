/*
 * Names a source core object by a required path and adds an optional dictionary of extra
 * parameters.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal class PhaseCopyFromRequest : BaseMethodRequest
	{
		/// <summary>
		/// The known type CoreObjectPath gives this interface-typed member a concrete type; a
		/// missing element fails deserialization.
		/// </summary>
		[DataMember(IsRequired = true)]
		public ICoreObjectPath CoreObjectPath { get; set; }
		/// <summary>
		/// May be absent, and is then left null.
		/// </summary>
		[DataMember(IsRequired = false)]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
