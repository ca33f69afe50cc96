/*
 * Represents one instance of an elevation as an object bound to its parent Elevation, holding the
 * latest ElevationInstanceInfo snapshot. CanEdit and Edit send a key and value to the API service
 * together with this object's Id, the parent's Id and Info.Guid. Edit then calls Refresh, which
 * reassigns Info from CoreObjectHandler.RefreshChild. The document container comes from a lifetime
 * manager fed by the overridable CreateDocumentContainer factory, and that manager is disposed
 * with this object.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    public class ElevationInstance : CoreObjectBase, ICoreObjectWithParent<Elevation>, ICoreObjectWithInfo<ElevationInstanceInfo>, IElevationInstance
    {
        /// <summary>
        /// Owns the document container: Documents asks it for the object on every access, and
        /// Dispose releases it.
        /// </summary>
        private readonly DocumentContainerLifetimeManager _documentContainerLifetimeManager;

        public ElevationInstanceInfo Info { get; protected set; }

        ICoreInfo ICoreObjectWithInfo.Info => Info;

        public DocumentContainer Documents => _documentContainerLifetimeManager.GetCoreObject();

        public Elevation Parent { get; }

        ICoreObject ICoreObjectWithParent.Parent => Parent;
        public ISynchronizationContainer SynchronizationContainer { get; }

        internal ElevationInstance(
            IServiceFactory<IApiService> serviceFactory,
            Guid coreObjectId,
            Elevation elevation,
            ElevationInstanceInfo elevationInstanceInfo
        )
            : base(serviceFactory, coreObjectId, true)
        {
            // Built before the null checks on Parent and Info. It receives this instance and the
            // factory method as a delegate, so the container is produced through the manager
            // rather than in this constructor.
            _documentContainerLifetimeManager = new DocumentContainerLifetimeManager(serviceFactory, this, CreateDocumentContainer);

            Parent = elevation ?? throw new ArgumentNullException(nameof(elevation));
            Info = elevationInstanceInfo ?? throw new ArgumentNullException(nameof(elevationInstanceInfo));
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        /// <summary>
        /// Info is reassigned to whatever RefreshChild returns for this child under Parent, and
        /// that same value is returned. Edit relies on this to report post-edit state.
        /// </summary>
        public ElevationInstanceInfo Refresh()
        {
            Info = CoreObjectHandler.RefreshChild(Parent, Info);
            return Info;
        }

        public IOperationInfo CanEdit(string key, object value)
        {
            // Only asks whether the edit would be allowed and changes nothing. The response's
            // Restrictions are wrapped in a new OperationInfo.
            var response = CallService(x =>
                    x.ElevationInstanceCanEdit(
                        new Shared.Contracts.Requests.ElevationInstanceCanEditRequest
                        {
                            Key = key,
                            Value = value,
                            CoreObjectId = Id,
                            ElevationCoreObjectId = Parent.Id,
                            ElevationInstanceGuid = Info.Guid,
                            Verbose = false
                        }));

            return new OperationInfo(response.Restrictions);
        }

        public ElevationInstanceInfo Edit(string key, object value)
        {
            // The edit response is discarded. The returned state comes from Refresh, so it
            // reflects the service's data after the edit, at the cost of a second call.
            CallService(x =>
                    x.ElevationInstanceEdit(
                        new Shared.Contracts.Requests.ElevationInstanceEditRequest
                        {
                            Key = key,
                            Value = value,
                            CoreObjectId = Id,
                            ElevationCoreObjectId = Parent.Id,
                            ElevationInstanceGuid = Info.Guid,
                            Verbose = false
                        }));

            return Refresh();
        }

        /// <summary>
        /// Virtual so a subclass can supply a different DocumentContainer built from the given
        /// factory, id and parent.
        /// </summary>
        protected virtual DocumentContainer CreateDocumentContainer(
            IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent)
        {
            return new DocumentContainer(serviceFactory, coreObjectId, parent);
        }

        protected override void Dispose(bool disposing)
        {
            // The lifetime manager is released only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                _documentContainerLifetimeManager.Dispose();
            }

            base.Dispose(disposing);
        }

        IElevation ICoreObjectWithParent<IElevation>.Parent => Parent;
        IElevationInstanceInfo ICoreObjectWithInfo<IElevationInstanceInfo>.Info => Info;
        IElevationInstanceInfo ICoreObjectWithInfo<IElevationInstanceInfo>.Edit(string key, object value) => Edit(key, value);
        IElevationInstanceInfo ICoreObjectWithInfo<IElevationInstanceInfo>.Refresh() => Refresh();
        IDocumentContainer ICoreObjectWithDocuments.Documents => Documents;
    }
}
