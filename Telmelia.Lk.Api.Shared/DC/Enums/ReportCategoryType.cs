namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Database categories.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownReportCategories instead.")]
	[DataContract]
	public enum ReportCategoryType : byte
	{
		/// <summary>
		/// Category for estimation.
		/// </summary>
		[EnumMember]
		Estimation,
		/// <summary>
		/// Category for fabrication.
		/// </summary>
		[EnumMember]
		Fabrication,
		/// <summary>
		/// Category for order.
		/// </summary>
		[EnumMember]
		Order,
		/// <summary>
		/// Category for quotation and invoices.
		/// </summary>
		[EnumMember]
		QuotationInvoice,
		/// <summary>
		/// Category for CNC.
		/// </summary>
		[EnumMember]
		Cnc,
		/// <summary>
		/// Category for delivery.
		/// </summary>
		[EnumMember]
		Delivery
	}
}
