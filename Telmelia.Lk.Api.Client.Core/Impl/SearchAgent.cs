/*
 * Runs a server-side search in two phases. BeginFind starts the search and returns a synchronized
 * operation, and EndFind waits for that operation and then completes it on the server.
 * CanBeginFind and CanEndFind ask the server in advance whether each step is allowed. Each request
 * carries this agent's Id, and the end requests send the operation's Guid with UseUi false. The
 * agent holds its parent and a SynchronizationContainer built around itself.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SearchAgent : CoreObjectBase, ISearchAgent
    {
        /// <summary>
        /// This is the object the agent searches for; it is non-null once construction succeeds.
        /// </summary>
        public ICoreObjectWithSearchAgent Parent { get; }

        ICoreObject ICoreObjectWithParent.Parent
        {
            get
            {
                return Parent;
            }
        }

        public ISynchronizationContainer SynchronizationContainer { get; }

        internal SearchAgent(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithSearchAgent parentCoreObject)
            : base(serviceFactory, coreObjectId)
        {
            if (parentCoreObject == null)
            {
                throw new ArgumentNullException("parentCoreObject");
            }

            Parent = parentCoreObject;
            // The container is given this agent, so it exists for the agent's whole lifetime and
            // is tied to it.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        public IOperationInfo CanBeginFind(IDictionary<string, object> parameters)
        {
            // The parameters are copied into a new dictionary, and null becomes an empty
            // dictionary, so the request never carries null or the caller's own instance.
            var searchAgentCanBeginFindResponse = CallService(x => x.SearchAgentCanBeginFind(
                new SearchAgentCanBeginFindRequest()
                {
                    CoreObjectId = Id,
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
                }));

            return new OperationInfo(searchAgentCanBeginFindResponse.OperationCode, searchAgentCanBeginFindResponse.Restrictions);
        }

        public ISynchronizedOperationResult BeginFind(IDictionary<string, object> parameters)
        {
            // This uses the same parameter handling as CanBeginFind. The returned operation is the
            // handle that CanEndFind and EndFind expect.
            var searchAgentBeginFindResponse = CallService(x => x.SearchAgentBeginFind(new SearchAgentBeginFindRequest()
            {
                CoreObjectId = Id,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()
            }));

            return new SynchronizedOperationResult(searchAgentBeginFindResponse.OperationCode, searchAgentBeginFindResponse.SynchronizedOperation);
        }

        public IOperationInfo CanEndFind(ISynchronizedOperation synchronizedOperation)
        {
            // Guid is read directly, so synchronizedOperation must not be null.
            var searchAgentCanEndFindResponse = CallService(x => x.SearchAgentCanEndFind(new SearchAgentCanEndFindRequest()
            {
                CoreObjectId = Id,
                OperationGuid = synchronizedOperation.Guid,
                UseUi = false
            }));

            return new OperationInfo(searchAgentCanEndFindResponse.OperationCode, searchAgentCanEndFindResponse.Restrictions);
        }

        public IResult EndFind(ISynchronizedOperation synchronizedOperation)
        {
            // WaitFor runs before the end request, and the end request then uses the Guid of the
            // awaited operation rather than the one passed in.
            var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

            var searchAgentEndFindResponse = CallService(x => x.SearchAgentEndFind(new SearchAgentEndFindRequest()
            {
                CoreObjectId = Id,
                OperationGuid = awaitedSynchronizedOperation.Guid,
                UseUi = false
            }));

            // Only the operation code of the end response is kept.
            return new Result(searchAgentEndFindResponse.OperationCode);
        }
    }
}
