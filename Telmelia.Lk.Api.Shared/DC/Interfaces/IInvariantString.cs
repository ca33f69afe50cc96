namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	/// <summary>
	/// Converts operator based information into a presentable invariant string.
	/// </summary>
	public interface IInvariantString
	{
		/// <summary>
		/// Invokes the conversion of the interface it self an returns it.
		/// </summary>
		/// <returns>Invariant display ready string.</returns>
		string ToInvariantString();
	}
}
