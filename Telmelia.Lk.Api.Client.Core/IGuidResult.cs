/*
 * A result carrying one guid, such as a project's version guid.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;

	public interface IGuidResult : IResult {
		Guid Guid { get; }
	}
}
