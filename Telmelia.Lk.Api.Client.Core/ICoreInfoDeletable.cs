/*
 * Contract exposing a read-only flag telling whether the object is deleted.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    public interface ICoreInfoDeletable
    {
        bool IsDeleted { get; }
    }
}
