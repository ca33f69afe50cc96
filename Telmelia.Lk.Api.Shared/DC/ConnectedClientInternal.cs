/*
 * Data of a connected client: client type, company, process and user ids.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public class ConnectedClientInternal : CoreInfoInternal
    {
        public ConnectedClientType ClientType { get; set; }

        public int CompanyId { get; set; }

        public uint ProcessId { get; set; }

        public int UserId { get; set; }
    }
}
