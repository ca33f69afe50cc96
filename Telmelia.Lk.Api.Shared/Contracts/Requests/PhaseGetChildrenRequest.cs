/*
 * Carries a required list of child paths, and the known type CoreObjectPath lets the
 * interface-typed items deserialize.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal class PhaseGetChildrenRequest : BaseMethodRequest
	{
		/// <summary>
		/// A missing element fails deserialization, while an empty list passes.
		/// </summary>
		[DataMember(IsRequired = true)]
		public List<ICoreObjectPath> ChildPaths { get; set; }
	}
}
