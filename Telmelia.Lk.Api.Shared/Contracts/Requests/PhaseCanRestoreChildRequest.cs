/*
 * Same payload as PhaseRestoreChildRequest, one required child Guid.
 */
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class PhaseCanRestoreChildRequest : PhaseRestoreChildRequest
	{
	}
}
