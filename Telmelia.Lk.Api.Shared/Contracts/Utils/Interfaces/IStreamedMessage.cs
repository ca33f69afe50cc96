/*
 * Contract for a message whose body is read from a stream with a stated size.
 */
using System.IO;

namespace Telmelia.Lk.Api.Shared.Contracts.Utils.Interfaces
{
	interface IStreamedMessage
	{
		long BodySize { get; }
		Stream Body { get; }
	}
}
