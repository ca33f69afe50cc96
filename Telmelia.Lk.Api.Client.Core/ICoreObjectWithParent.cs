namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object that as a Parent.
	/// </summary>
	public interface ICoreObjectWithParent : ICoreObject
	{
		ICoreObject Parent { get; }
	}

	/// <summary>
	/// Object that as a Parent.
	/// </summary>
	public interface ICoreObjectWithParent<out TParent> : ICoreObjectWithParent where TParent : ICoreObject
	{
		/// <summary>
		/// Typed Parent hides the base ICoreObject Parent; implementations provide both.
		/// </summary>
		new TParent Parent { get; }
	}
}
