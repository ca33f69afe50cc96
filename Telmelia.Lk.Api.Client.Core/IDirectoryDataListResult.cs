/*
 * Result that carries a list of IDirectoryData entries alongside its IResult outcome.
 */
using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	public interface IDirectoryDataListResult : IResult
	{
		IList<IDirectoryData> DirectoryDataList { get; }
	}
}
