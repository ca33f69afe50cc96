/*
 * Internal read-only view of the VCS supplier, price variant and latest update, implemented by
 * VcsInformation.
 */
namespace Telmelia.Lk.Api.Shared {
    internal interface IVcsInformation {
        string Supplier { get; }
        string PriceVariant { get; }
        string LatestUpdate { get; }
    }
}
