/*
 * Wraps a BaseRequest-derived payload in a WCF message contract; all of its content comes from
 * Message<T>.
 */
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[MessageContract]
	internal class MessageRequest<T> : Message<T> where T : BaseRequest
	{
	}
}
