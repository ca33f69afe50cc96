/*
 * Carries one core object path that is not required, so it may arrive null; CoreObjectPath is the
 * known concrete type.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	internal class PhaseGetChildInfoRequest : BaseMethodRequest
	{
		[DataMember]
		public ICoreObjectPath CoreObjectPath { get; set; }
	}
}
