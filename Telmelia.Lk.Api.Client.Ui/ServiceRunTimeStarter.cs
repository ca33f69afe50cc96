/*
 * Supplies the executable name that the base class looks for in the service folder.
 */
namespace Telmelia.Lk.Api.Client.Ui
{
  public class ServiceRunTimeStarter : ServiceRunTimeStarterBase
  {
    protected override string ServiceName { get; } = "Telmelia.Lk.Api.Service.Host.exe";

    public ServiceRunTimeStarter(string installationPath)
        : base(installationPath)
    {
      
    }
  }
}
