/*
 * Runs a server-side search for a parent object in two steps. BeginFind starts the search with the
 * caller's parameters and returns a synchronized operation handle. EndFind takes that same handle,
 * waits on it through WaitFor, and then tells the server to finish the search using the awaited
 * operation's Guid. The agent also creates its own SynchronizationContainer when it is
 * constructed.
 */
namespace Telmelia.Lk.Api.Client.Core
{
  using System;
  using System.Collections.Generic;

  using Shared.Contracts.Requests;
  using Shared.Contracts.Responses;
  using Shared;
  using Shared.Contracts;
  using Utils;

  public class SearchAgent : CoreObjectBase, ISearchAgent
  {
    public ICoreObjectWithSearchAgent Parent { get; }
    ICoreObject ICoreObjectWithParent.Parent => Parent;

    public ISynchronizationContainer SynchronizationContainer { get; }

    internal SearchAgent(
      IServiceFactory<IApiService> serviceFactory,
      Guid coreObjectId,
      ICoreObjectWithSearchAgent parentCoreObject) : base(serviceFactory, coreObjectId, true)
    {
      Parent = parentCoreObject ?? throw new ArgumentNullException(nameof(parentCoreObject));
      // The synchronization container is given this agent, so it is tied to this agent's identity
      // from construction on.
      SynchronizationContainer = new SynchronizationContainer(this);
    }

    public ISynchronizedOperation BeginFind(Dictionary<String, Object> parameters)
    {
      // The parameters are forwarded unchanged; the client adds only this agent's Id.
      var response = CallService(x => x.SearchAgentBeginFind(new SearchAgentBeginFindRequest
      {
        CoreObjectId = Id,
        Parameters = parameters
      }));

      return response.SynchronizedOperation;
    }

    public void EndFind(ISynchronizedOperation synchronizedOperation)
    {
      // The wait comes first so that the end request carries the Guid of the operation as returned
      // after waiting, not the Guid of the handle passed in.
      var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

      CallService(x => x.SearchAgentEndFind(new SearchAgentEndFindRequest
      {
        CoreObjectId = Id,
        OperationGuid = awaitedSynchronizedOperation.Guid,
        Verbose = true
      }));
    }
  }
}
