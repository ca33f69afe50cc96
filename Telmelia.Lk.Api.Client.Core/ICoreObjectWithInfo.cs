using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Represents an object that contains an ICoreInfo.
	/// </summary>
	public interface ICoreObjectWithInfo : ICoreObject
	{
		/// <summary>
		/// Untyped Info; the generic interface hides it with a typed one.
		/// </summary>
		ICoreInfo Info { get; }
	}

	/// <summary>
	/// Represents an object that contains an info of a given type.
	/// </summary>
	public interface ICoreObjectWithInfo<out TOwnInfo> : ICoreObjectWithInfo where TOwnInfo : ICoreInfo
	{
		new TOwnInfo Info { get; }

		ICoreInfoResult<TOwnInfo> Refresh();

		/// <summary>
		/// Edits one key at a time; IAddress adds a dictionary overload.
		/// </summary>
		IOperationInfo CanEdit(string key, object value);
		ICoreInfoResult<TOwnInfo> Edit(string key, object value);
	}
}
