namespace Telmelia.Lk.Api.Shared.DC
{
    public class ConnectedClientInternal : CoreInfoInternal
    {
    }
}
