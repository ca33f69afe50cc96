/*
 * Obtains the search agent for a parent object. When the base lifetime manager asks for a new core
 * object, it calls LoginScopeGetSearchAgent with the parent's Id and UseUi false. The returned
 * NewCoreObjectId is then handed, with the service factory and parent, to a caller-supplied
 * factory delegate.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SearchAgentLifetimeManager : CoreObjectLifetimeManager<ISearchAgent>
    {
        /// <summary>
        /// The caller supplies the concrete agent type through this delegate; for example, a lambda
        /// calling the SearchAgent constructor fits this signature.
        /// </summary>
        public delegate ISearchAgent CreateSearchAgent(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
                                                       ICoreObjectWithSearchAgent parent);

        private readonly CreateSearchAgent _createSearchAgent;

        protected ICoreObjectWithSearchAgent Parent { get; }

        public SearchAgentLifetimeManager(IServiceFactory<IApiService> serviceFactory,
                                          ICoreObjectWithSearchAgent parent, CreateSearchAgent createSearchAgent)
            : base(serviceFactory)
        {
            // A null parent is rejected here because CreateCoreObject reads Parent.Id.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            Parent = parent;
            // The delegate is not null-checked; it is called only in CreateCoreObject.
            _createSearchAgent = createSearchAgent;
        }

        protected override ISearchAgent CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            LoginScopeGetSearchAgentResponse loginScopeGetSearchAgentResponse =
                CallService(x => x.LoginScopeGetSearchAgent(new LoginScopeGetSearchAgentRequest()
                {
                    CoreObjectId = Parent.Id,
                    UseUi = false
                }));

            // The server's NewCoreObjectId becomes the agent's identity, and the manager's Parent
            // is passed along unchanged.
            return _createSearchAgent(serviceFactory, loginScopeGetSearchAgentResponse.NewCoreObjectId, Parent);
        }
    }
}
