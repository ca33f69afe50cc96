/*
 * Extends ICoreObject with a read-only ISettingContainer exposed through Settings.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    public interface ICoreObjectWithParameters : ICoreObject
    {
        ISettingContainer Settings { get; }
    }
}
