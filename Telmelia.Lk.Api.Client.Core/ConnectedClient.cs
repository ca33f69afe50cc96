/*
 * Wraps a ConnectedClientInternal record and exposes its client type, company id, process id and
 * user id as read-only properties that read through to the wrapped record on every access.
 */
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ConnectedClient
	{
		readonly ConnectedClientInternal _connectedClientInternal;

		public ConnectedClient(ConnectedClientInternal connectedClientInternal)
		{
			_connectedClientInternal = connectedClientInternal;
		}

		public ConnectedClientType ClientType
		{
			get { return _connectedClientInternal.ClientType; }
		}

		public int CompanyId
		{
			get { return _connectedClientInternal.CompanyId; }
		}

		public uint ProcessId
		{
			get { return _connectedClientInternal.ProcessId; }
		}

		public int UserId
		{
			get { return _connectedClientInternal.UserId; }
		}
	}
}
