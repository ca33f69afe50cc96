/*
 * Exposes installation, runtime and runtime DLL paths, alongside a Localize operation.
 */
namespace Telmelia.Lk.Api.Client.Shared.Utils.Interfaces
{
  internal interface IServiceRuntimeLocator
  {
    string InstallationPath { get; }
    string RuntimePath { get; }
    string RuntimeDllPath { get; }
    void Localize();
  }
}
