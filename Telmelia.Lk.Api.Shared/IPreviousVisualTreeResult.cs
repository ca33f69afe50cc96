/*
 * Read-only backward-navigation result that exposes only the goto status.
 */
namespace Telmelia.Lk.Api.Shared
{
    public interface IPreviousVisualTreeResult
    {
        VisualTreeGotoStatus Status { get; }
    }
}
