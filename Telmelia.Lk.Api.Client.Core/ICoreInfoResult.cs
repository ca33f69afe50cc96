using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core infos.
	/// </summary>
	public interface ICoreInfoResult<out TCoreInfo> : IResult where TCoreInfo : ICoreInfo
	{
		/// <summary>
		/// Gets the core info.
		/// </summary>
		TCoreInfo CoreInfo { get; }
	}
}
