/*
 * Numeric ids of report categories. Estimation is 0, so zero is a real category here, unlike the
 * program categories where 0 is Unknown.
 */
namespace Telmelia.Lk.Api.Shared {
    public static class WellKnownReportCategories {
        public const int Estimation = 0;
        public const int Fabrication = 1;
        public const int Order = 2;
        public const int QuotationInvoice = 3;
        public const int Cnc = 4;
        public const int Delivery = 5;
    }
}
