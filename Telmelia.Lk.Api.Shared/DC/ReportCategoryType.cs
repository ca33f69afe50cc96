namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum summarizes all the print categories supported by the NV-Designer Web service oriented architecture (SOA).
    /// </summary>
    public enum ReportCategoryType : byte
    {
        /// <summary>
        /// The category type where are the reports for the category estimation (calculation).
        /// </summary>
        ReportCategoryEstimation = 0,

        /// <summary>
        /// The category type where are the reports for the category fabrication .
        /// </summary>
        ReportCategoryFabrication = 1,

        /// <summary>
        /// The category type where are the reports for the category order.
        /// </summary>
        ReportCategoryOrder = 2,

        /// <summary>
        /// The category type where are the reports for the category quotation (offer).
        /// </summary>
        ReportCategoryQuotationInvoice = 3,

        /// <summary>
        /// The category type where are the reports for the category cnc.
        /// </summary>
        ReportCategoryCnc = 4
    }
}
