/*
 * Event arguments that carry one integer: the process id of a client.
 */
namespace Telmelia.Lk.Api.Shared.Contracts
{
    using System;

    internal class ClientConnectedEventArgs : EventArgs
    {
        public int ClientProcessId { get; set; }
    }
}
