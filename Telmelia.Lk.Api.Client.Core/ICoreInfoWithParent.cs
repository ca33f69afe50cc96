using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreInfoWithParent : ICoreInfo
	{
		/// <summary>
		/// Gets the parent info.
		/// </summary>
		ICoreInfo ParentInfo { get; }
	}

	/// <summary>
	/// ParentInfo here hides the base ICoreInfo property; implementations supply both.
	/// </summary>
	public interface ICoreInfoWithParent<out TParent> : ICoreInfoWithParent where TParent : ICoreInfo
	{
		/// <summary>
		/// Gets the parent info.
		/// </summary>
		new TParent ParentInfo { get; }
	}
}
