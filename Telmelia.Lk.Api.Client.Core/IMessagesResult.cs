/*
 * A result carrying separate lists of hint, warning and error texts.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IMessagesResult : IResult {
		IList<string> Hints { get; }
		IList<string> Warnings { get; }
		IList<string> Errors { get; }
	}
}
