/*
 * Marker interface for core info objects, optionally with a typed parent.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreInfo
	{
	}

	public interface ICoreInfo<out TParent> : ICoreInfo where TParent : ICoreInfo
	{
		TParent ParentInfo { get; }
	}
}
