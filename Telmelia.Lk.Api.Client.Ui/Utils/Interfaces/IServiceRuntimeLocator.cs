/*
 * Installation folder, folder the runtime runs from, and a step that prepares it.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    internal interface IServiceRuntimeLocator
    {
        string InstallationPath { get; }

        string RuntimePath { get; }

        void Localize();
    }
}
