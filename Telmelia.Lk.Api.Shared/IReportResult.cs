/*
 * Read-only access to the file path that a report export produced.
 */
namespace Telmelia.Lk.Api.Shared
{
    public interface IReportResult
    {
        string ExportFilePath { get; }
    }
}
