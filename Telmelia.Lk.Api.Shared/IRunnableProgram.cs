/*
 * Read-only view of a program entry: its id, name and access key index.
 */
namespace Telmelia.Lk.Api.Shared {
    public interface IRunnableProgram {
        int Id { get; }
        string Name { get; }
        int AccessKeyIndex { get; }
    }
}
