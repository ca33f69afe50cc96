/*
 * Int-backed enum; Rejected is 0, so default(OperationStatus) means rejected.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public enum OperationStatus
    {
        OperationStatusAccepted = 1,
        OperationStatusRejected = 0
    }
}
