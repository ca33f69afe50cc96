namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	/// <summary>
	/// Provides basic information about a VCS enity.
	/// </summary>
	public interface IVcsInformation
	{
		/// <summary>
		/// Gets the supplier.
		/// </summary>
		string Supplier { get; }
		/// <summary>
		/// Gets the price variant of the commit/update.
		/// </summary>
		string PriceVariant { get; }
		/// <summary>
		/// Gets the date and time of last commit (= comparison entity created) or last adopted update.
		/// </summary>
		string LatestUpdate { get; }
	}
}
