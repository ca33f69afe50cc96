/*
 * Base class that owns one core object for its subclasses. It creates the object lazily through
 * the overridable CreateCoreObject and builds a new one after the current one is disposed.
 * CallService opens a fresh channel from the service factory for each call and tags the call with
 * the owned object's project guid. Disposing the manager disposes the owned object.
 */
using System;
using System.Runtime.CompilerServices;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class CoreObjectLifetimeManager<TCoreObject> : Disposable
        where TCoreObject : ICoreObject
    {
        private readonly IServiceFactory<IApiService> _serviceFactory;

        private TCoreObject _coreObject;

        /// <summary>
        /// Protected, so only subclasses construct it; they must override CreateCoreObject before
        /// GetCoreObject is used.
        /// </summary>
        protected CoreObjectLifetimeManager(IServiceFactory<IApiService> serviceFactory)
        {
            if (serviceFactory == null)
            {
                throw new ArgumentNullException(nameof(serviceFactory));
            }

            _serviceFactory = serviceFactory;
        }

        public TCoreObject GetCoreObject()
        {
            // A disposed object counts as absent, so the next call builds a new one.
            if (_coreObject == null || _coreObject.IsDisposed)
            {
                _coreObject = CreateCoreObject(_serviceFactory);
            }

            return _coreObject;
        }

        /// <summary>
        /// The previous object is disposed first; the manager then owns the object passed in.
        /// </summary>
        public void SetCoreObject(TCoreObject coreObject)
        {
            DisposeCoreObject();
            _coreObject = coreObject;
        }

        protected T CallService<T>(Func<IApiService, T> serviceCall, Guid projectGuid = default(Guid),
            [CallerMemberName] string callerMethod = null)
            where T : IBaseResponse
        {
            // Without an explicit guid, the project comes from the owned object; if none exists
            // yet, GetProjectGuid returns Guid.Empty for the null field.
            if (projectGuid == Guid.Empty)
            {
                projectGuid = _coreObject.GetProjectGuid();
            }

            // callerMethod is forwarded, so errors name the subclass member that called
            // CallService instead of CallService itself.
            return _serviceFactory.CreateChannel().Call(serviceCall, projectGuid, callerMethod);
        }

        protected virtual TCoreObject CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The field is not cleared; GetCoreObject notices the disposal through IsDisposed.
        /// </summary>
        protected void DisposeCoreObject()
        {
            if (_coreObject != null && !_coreObject.IsDisposed)
            {
                (_coreObject as IDisposable)?.Dispose();    
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCoreObject();
            }

            base.Dispose(disposing);
        }
    }
}
