/*
 * Carries one required core object path, like MoveFromRequest, but derives from BaseMethodRequest
 * directly.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal class PhaseMoveFromRequest : BaseMethodRequest
	{
		[DataMember (IsRequired = true)]
		public ICoreObjectPath CoreObjectPath { get; set; }
	}
}
