using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Kept apart from ICoreInfo, so only some infos report recycle-bin state.
	/// </summary>
	public interface ICoreInfoRecyclable
	{
		/// <summary>
		/// Gets a value indicating whether the object is in the recycle bin.
		/// </summary>
		bool IsInRecycleBin { get; }
	}
}
