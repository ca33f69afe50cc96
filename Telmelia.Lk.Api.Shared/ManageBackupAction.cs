/*
 * Backup actions stored as byte values; Unknown, 0, is the value of an unset field.
 */
namespace Telmelia.Lk.Api.Shared {
    public enum ManageBackupAction : byte {
        Unknown = 0,
        Create = 1,
        Restore = 2,
        Delete = 3,
    }
}
