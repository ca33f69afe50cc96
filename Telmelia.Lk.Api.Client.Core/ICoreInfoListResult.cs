using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core info lists.
	/// </summary>
	public interface ICoreInfoListResult<TCoreInfo> : IResult where TCoreInfo : ICoreInfo
	{
		/// <summary>
		/// Gets the coreinfos.
		/// </summary>
		IList<TCoreInfo> CoreInfos { get; }
	}
}
