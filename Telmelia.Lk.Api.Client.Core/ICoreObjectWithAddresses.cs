namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Extends ICoreObjectWithInfo, so an object with addresses always exposes Info.
	/// </summary>
	public interface ICoreObjectWithAddresses : ICoreObjectWithInfo
	{
		/// <summary>
		/// Gets the address container.
		/// </summary>
		IAddressContainer AddressContainer { get; }
	}
}
