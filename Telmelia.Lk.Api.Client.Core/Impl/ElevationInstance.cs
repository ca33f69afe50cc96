using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt eine Instanz einer Leistung dar. Eine Leistung ist in einzelne Instanzen gegliedert und so eindeutig zu einem Aufmaß identifizierbar.
    /// Beinhaltet zusätzlich auch die Bilder, Dateien, Fragenbögen des Leistungsmodells.
    /// </summary>
    internal class ElevationInstance : CoreObjectWithInfo<IElevationInstanceInfo>, IElevationInstance
    {
        /// <summary>
        /// Owns the document container of this instance and is disposed in Dispose(true).
        /// Subclasses may read it but must not dispose it themselves.
        /// </summary>
        protected readonly DocumentContainerLifetimeManager DocumentContainerLifetimeManager;

        /// <summary>
        /// Der Container der <see cref="IDocument"/> der <see cref="IElevationInstance"/>.
        /// <remarks><para>Zeigt dem Nutzenden alle Bilder, Dateien und Fragenbögen der Instanz, die ihm über das Rechtesystem zur Verfügung stehen.</para>
        /// <para>Hinweis: Der Nutzende hat bei der SPP-nahen Leistungserfassung per Beleglesefunktion (OCR) immer Zugriff auf Bilder, die über die OCR eingelesen wurden.</para></remarks>
        /// </summary>
        public IDocumentContainer DocumentContainer =>
            DocumentContainerLifetimeManager.GetCoreObject();

        /// <summary>
        /// Die übergeordnete <see cref="IElevation"/>.
        /// </summary>
        public IElevation Parent { get; }

        /// <summary>
        /// Explicit implementation, so code typed as ICoreObjectWithParent receives the same Parent
        /// object.
        /// </summary>
        ICoreObject ICoreObjectWithParent.Parent => Parent;

        /// <inheritdoc cref="ISynchronizationContainer"/>
        public ISynchronizationContainer SynchronizationContainer { get; }

        internal ElevationInstance(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IElevation elevation, IElevationInstanceInfo elevationInstanceInfo) 
            : base(serviceFactory, coreObjectId, elevationInstanceInfo)
        {
            // The factory is bound to the virtual CreateDocumentContainer, so an override decides
            // which container type is created. This line runs before Parent is assigned.
            DocumentContainerLifetimeManager = new DocumentContainerLifetimeManager(serviceFactory, this, CreateDocumentContainer);
            // A null elevation throws here. Every service call below needs Parent.Id.
            Parent = elevation ?? throw new ArgumentNullException(nameof(elevation));
            // Built after Parent is set, so the container receives a fully linked instance.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        /// <summary>
        /// Aktualisieren der Informationen.
        /// </summary>
        /// <returns>Um das Ergebnis abzufragen, verwenden Sie bitte die Property 'Case'.
        /// Hier gibt es drei mögliche Resultate:
        /// Dem Nutzenden fehlen nötige Rechte -> Success(HatNoPermission)
        /// Informationen wurden erfolgreich geholt -> Success(Success)
        /// Es ist ein allgemeiner Fehler aufgetreten -> Error</returns>
        public override ICoreInfoResult<IElevationInstanceInfo> Refresh()
        {
            // Info is replaced before the result is built, so the returned result and Info hold
            // the same object. The code returned here is always Success.
            Info = CoreObjectHandler.RefreshChild<ElevationInstanceInfo>(Parent, Info);
            return new CoreInfoResult<IElevationInstanceInfo>(OperationCode.Success, Info);
        }

        /// <summary>
        /// Gibt zurück, ob ein Key/Value-Pair für die <see cref="IElevationInstance"/> ausgeführt/bearbeitet werden kann.
        /// </summary>
        /// <param name="key">Der Key.</param>
        /// <param name="value">Der Value.</param>
        /// <returns>True or False</returns>
        public override IOperationInfo CanEdit(string key, object value)
        {
            // Info must already be set, because the instance is addressed by its own Id, Parent.Id
            // and Info.Guid together. UseUi is false on every request in this class.
            ElevationInstanceCanEditResponse response = CallService(x => x.ElevationInstanceCanEdit(new ElevationInstanceCanEditRequest
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                ElevationCoreObjectId = Parent.Id,
                ElevationInstanceGuid = Info!.Guid,
                UseUi = false
            }));
            // Only the code and the restrictions are passed on. Nothing is changed locally.
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Bearbeitet die <see cref="IElevationInstance"/>.
        /// </summary>
        /// <param name="key">Der Key.</param>
        /// <param name="value">Der Value.</param>
        /// <returns> Diese Methode gibt ein Enum mit entweder HatNoPermission, Success oder Error zurück. Für weitere Informationen dazu, schauen Sie sich bitte ICoreInfoResult an.</returns>
        public override ICoreInfoResult<IElevationInstanceInfo> Edit(string key, object value)
        {
            var response = CallService(x => x.ElevationInstanceEdit(new ElevationInstanceEditRequest
            {
                Key = key,
                Value = value,
                CoreObjectId = Id,
                ElevationCoreObjectId = Parent.Id,
                ElevationInstanceGuid = Info!.Guid,
                UseUi = false
            }));
            // On any code other than Success, the server code is returned with the old Info and no
            // refresh is done.
            if (response.OperationCode != OperationCode.Success)
            {
                return new CoreInfoResult<IElevationInstanceInfo>(response.OperationCode, Info);
            }
            // On success, the caller gets the refreshed Info rather than the stale one.
            return Refresh();
        }

        /// <summary>
        /// Gibt an, ob ein Key/Value-Pair für das Leistungsbild <see cref="IElevationInstance"/> ausgeführt/bearbeitet werden kann.
        /// </summary>
        /// <param name="parameters">Der Parameter-Dictionary.</param>
        /// <returns>True oder False</returns>
        /// <example>
        /// <para> die folgenden Parameter-Instanzen können vom Ersteller angegeben werden:</para>
        /// <para> - "Drawing Type 2D: string</para>
        /// <para> - "Drawing Type 3D: string</para>
        /// <para> - "TextRendererViewNumber: int</para>
        /// <para> - "ElevationSortNo: string</para>
        /// <para> - "RectTop: float</para>
        /// <para> - "RectLeft: float</para>
        /// <para> - "RectRight: float</para>
        /// <para> - "RectBottom: float</para>
        /// <para> - "DrawingDirURL: string</para>
        /// <para> - "Theme: string</para>
        /// <para> - "Line-Weight-Level: int - default ist die maximale Liniendicke</para>
        /// <para> - '3DObject: string</para>
        /// <para> - "OCXType: string</para>
        /// <para> - "XMLFormat: string</para>
        /// </example>
        public IOperationInfo CanGetDrawing(IDictionary<string, object> parameters)
        {
            // A null dictionary is sent as an empty one. Otherwise a shallow copy is sent, so
            // later changes by the caller do not touch the request. The same rule applies in
            // GetDrawing.
            ElevationCanGetElementDrawingResponse response = CallService(x => x.ElevationCanGetElementDrawing(new ElevationCanGetElementDrawingRequest
            {
                Parameters = (parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()),
                CoreObjectId = Id,
                UseUi = false
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Gibt einen konfigurierten Drawing in einem <see cref="IDrawingResult"/> zurück.
        /// </summary>
        /// <param name="parameters">Der Parameter-Dictionary.</param>
        /// <returns><see cref="IDrawingResult"/></returns>
        /// <example>
        /// <para> Folgend die Liste, welche Parameter-Instanzen vom Ersteller angegeben werden können:</para>
        /// <para> - "Drawing Type 2D: string</para>
        /// <para> - "Drawing Type 3D: string</para>
        /// <para> - "TextRendererViewNumber: int</para>
        /// <para> - "ElevationSortNo: string</para>
        /// <para> - "RectTop: float</para>
        /// <para> - "RectLeft: float</para>
        /// <para> - "RectRight: float</para>
        /// <para> - "RectBottom: float</para>
        /// <para> - "DrawingDirURL: string</para>
        /// <para> - "Theme: string</para>
        /// <para> - "Line-Weight-Level: int - default ist die maximale Liniendicke</para>
        /// <para> - "3DObject: string</para>
        /// <para> - "OCXType: string</para>
        /// <para> - "XMLFormat: string</para>
        /// </example>
        public IDrawingResult GetDrawing(IDictionary<string, object> parameters)
        {
            StreamedMessageResponse<ElevationGetElementDrawingResponse> messageResponse = CallServiceWithMessage(x =>
            {
                // The parameters travel in the message header. The request is serialized before
                // the service call.
                MessageRequest<ElevationGetElementDrawingRequest> request = new()
                {
                    Header = new ElevationGetElementDrawingRequest
                    {
                        Parameters = (parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>()),
                        CoreObjectId = Id,
                        UseUi = false
                    }
                };
                return x.ElevationGetElementDrawing(request.Serialize());
            });

            // The header values and code are read from the response first. The drawing content
            // itself is then read through a MessageStream over that same response.
            IDictionary<string, object> values = messageResponse.Header.Values;
            MessageStream messageStream = new(messageResponse);
            return new DrawingResult(messageResponse.Header.OperationCode, messageStream, values);
        }

        /// <summary>
        /// Override to supply a different IDocumentContainer. It receives the same service factory,
        /// Id and parent that the lifetime manager was built with.
        /// </summary>
        protected virtual IDocumentContainer CreateDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
            ICoreObjectWithDocuments parent)
        {
            return new DocumentContainer(serviceFactory, coreObjectId, parent);
        }

        protected override void Dispose(bool disposing)
        {
            // The manager is released only on explicit disposal. The base class is always disposed
            // afterwards, on both paths.
            if (disposing)
            {
                DocumentContainerLifetimeManager.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
