namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	/// Contains well known report categories.
	/// </summary>
	public static class WellKnownReportCategories
	{
		/// <summary>
		/// Estimation well known report category.
		/// </summary>
		public const int Estimation = 0;
		/// <summary>
		/// Fabrication well known report category.
		/// </summary>
		public const int Fabrication = 1;
		/// <summary>
		/// Order well known report category.
		/// </summary>
		public const int Order = 2;
		/// <summary>
		/// Quotation Invoice well known report category.
		/// </summary>
		public const int QuotationInvoice = 3;
		/// <summary>
		/// Cnc well known report category.
		/// </summary>
		public const int Cnc = 4;
		/// <summary>
		/// Delivery well known report category.
		/// </summary>
		public const int Delivery = 5;
	}
}
