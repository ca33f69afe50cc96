/*
 * Represents a program runtime owned by a LoginScope. It forwards client registration,
 * deregistration and listing calls to the API service through CallService. Each request carries
 * this object's CoreObjectId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Interfaces;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.MC.Responses;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ProgramRuntime : CoreObjectBase, ICoreObjectWithParent<LoginScope>
	{
		public LoginScope Parent { get; }

		ICoreObject ICoreObjectWithParent.Parent
		{
			get { return Parent; }
		}

		internal ProgramRuntime(IApiService apiService, Guid coreObjectId, LoginScope loginScope)
			: base(apiService, coreObjectId)
		{
			// A runtime always needs its owning scope, so a null one is rejected.
			if (loginScope == null) throw new ArgumentNullException(nameof(loginScope));
			Parent = loginScope;
		}

		#region Public Methods
		/// <summary>
		/// Sends the given process id with this runtime's CoreObjectId and ignores any response.
		/// </summary>
		public void DeregisterClient(uint processId)
		{
			CallService(x =>
				x.DeregisterClient(new DeregisterClientRequest
				{
					CoreObjectId = CoreObjectId,
					ProcessId = processId
				}), nameof(DeregisterClient));
		}

		public IList<ConnectedClient> GetConnectedClients()
		{
			var response = CallService(
				x =>
					x.GetConnectedClients(new GetConnectedClientsRequest
					{
						CoreObjectId = CoreObjectId
					}), nameof(GetConnectedClients));
			// Wraps each internal info record from the response in a ConnectedClient. ToList then
			// runs the deferred query once, so callers get a fixed list.
			var connectedClients = from c in response.Infos
								   select new ConnectedClient(c);

			return connectedClients.ToList();
		}

		public void RegisterClient(uint processId)
		{
			CallService(x =>
				x.RegisterClient(new RegisterClientRequest
				{
					CoreObjectId = CoreObjectId,
					ProcessId = processId
				}), nameof(RegisterClient));
		} 
		#endregion
	}
}
