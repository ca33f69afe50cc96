/*
 * Base for client proxies of server-side core objects, holding the Id and the service factory. An
 * owning proxy registers itself under its Id in CoreObjectRegistry through a weak reference, so
 * only one proxy per id can be registered at a time. Service calls fill in the project Guid
 * through GetProjectGuid when none is given, and they pass the caller's member name along. Dispose
 * first asks the server whether disposal is allowed, then disposes the server object, and only
 * then removes the registry entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
    internal abstract class CoreObjectBase : Disposable, ICoreObject
    {
        /// <summary>
        /// Only owning instances register, and only they release the server object when disposed.
        /// </summary>
        private readonly bool _ownsObject;

        protected IServiceFactory<IApiService> ServiceFactory { get; }

        public Guid Id { get; }

        protected CoreObjectBase(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, bool ownsObject = true)
        {
            if (serviceFactory == null)
            {
                throw new ArgumentNullException(nameof(serviceFactory));
            }

            if (coreObjectId == Guid.Empty)
            {
                throw new ArgumentException($"'{nameof(coreObjectId)}' cannot be empty.", nameof(coreObjectId));
            }

            Id = coreObjectId;
            ServiceFactory = serviceFactory;
            _ownsObject = ownsObject;

            if (_ownsObject)
            {
                // TryAdd fails whenever the key is present, even if the weak reference stored
                // there no longer points to a live object.
                if (!CoreObjectRegistry.CoreObjects.TryAdd(Id, new WeakReference<ICoreObject>(this)))
                {
                    throw new InvalidOperationException($"There is already a {nameof(ICoreObject)} with the identifier \"{Id}\".");
                }
            }
        }

        public bool CanDispose()
        {
            return CallService(x => x.CanDispose(new CanDisposeRequest { CoreObjectId = Id })).CanDispose;
        }

        /// <summary>
        /// The compiler fills callerMethod with the calling member's name. Each call creates a new
        /// channel from the factory.
        /// </summary>
        protected T CallService<T>(Func<IApiService, T> serviceCall, Guid projectGuid = default(Guid), [CallerMemberName]string callerMethod = null)
        where T : IBaseResponse
        {
            if (projectGuid == Guid.Empty)
            {
                projectGuid = this.GetProjectGuid();
            }

            return ServiceFactory.CreateChannel().Call(serviceCall, projectGuid, callerMethod);
        }

        /// <summary>
        /// Same as CallService, but for responses that derive from MessageBase, and routed through
        /// CallMessage.
        /// </summary>
        protected T CallServiceWithMessage<T>(Func<IApiService, T> serviceCall, Guid projectGuid = default(Guid), [CallerMemberName]string callerMethod = null)
        where T : MessageBase, IBaseResponse
        {
            if (projectGuid == Guid.Empty)
            {
                projectGuid = this.GetProjectGuid();
            }

            return ServiceFactory.CreateChannel().CallMessage(serviceCall, projectGuid, callerMethod);
        }

        /// <summary>
        /// Repeated disposal does nothing. If the server refuses, this throws with ToString, and
        /// the object stays registered and undisposed. A finalizer call (disposing false) makes no
        /// server call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }

            if (disposing && _ownsObject)
            {
                if (!CanDispose())
                {
                    throw new InvalidOperationException(ToString());
                }

                CallService(x => x.DisposeCoreObject(new DisposeCoreObjectRequest { CoreObjectId = Id }));

                CoreObjectRegistry.CoreObjects.TryRemove(Id, out var _);
            }

            base.Dispose(disposing);
        }
    }
}
