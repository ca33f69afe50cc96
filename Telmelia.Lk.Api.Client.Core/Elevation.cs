/*
 * Client-side proxy for one elevation held on a server and addressed by the inherited Id. Each
 * operation builds a request carrying CoreObjectId = Id and sends it through the inherited
 * CallService, or through CallServiceWithMessage for serialized message requests. "Can..." methods
 * return an OperationInfo built from the server's restrictions. The matching operations run the
 * change and then call Refresh and, where the set of child instances can change, RefreshChildren,
 * so the cached Info and ChildrenInfos follow the server. Explicit interface members cast
 * interface arguments to the concrete info types and delegate to the public or protected
 * overloads. The class also owns a document container through a lifetime manager, which it
 * releases in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Synchronizations.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Generic arguments fix the hierarchy: the parent is a Phase, this object's cached info is an
    /// ElevationInfo, and its children are ElevationInstance objects described by
    /// ElevationInstanceInfo.
    /// </summary>
    public class Elevation : CoreObjectFullyQualified<Phase,
                                                       ElevationInfo,
                                                       ElevationInstance,
                                                       ElevationInstanceInfo>,
                             IElevation
    {
        /// <summary>
        /// Created once in the constructor with CreateDocumentContainer as its factory. Documents
        /// asks it for the container on every read, and Dispose disposes it when disposing is true.
        /// </summary>
        private readonly DocumentContainerLifetimeManager _documentContainerLifetimeManager;
        public DocumentContainer Documents
        {
            get { return _documentContainerLifetimeManager.GetCoreObject(); }
        }

        /// <summary>
        /// Created in the constructor with this elevation as its argument; the private setter keeps
        /// callers from replacing it.
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; private set; }
        
        
        /// <summary>
        /// ownsObject defaults to true and is passed to the base unchanged. Passing the virtual
        /// CreateDocumentContainer as a method group means an override in a derived class is the
        /// one the lifetime manager calls.
        /// </summary>
        protected internal Elevation(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, Phase phase, ElevationInfo elevationInfo, bool ownsObject = true)
            : base(serviceFactory, coreObjectId, phase, elevationInfo, ownsObject)
        {
            _documentContainerLifetimeManager = new DocumentContainerLifetimeManager(serviceFactory, this, CreateDocumentContainer);
            SynchronizationContainer          = new SynchronizationContainer(this);
        }


        #region implements CoreObject
        /// <summary>
        /// The server opens the instance named by the info's Guid and returns a new core object id.
        /// That id and the caller's info object, reused without a refresh, are passed to the
        /// virtual CreateNewInstance to build the child proxy.
        /// </summary>
        public override ElevationInstance GetChild(ElevationInstanceInfo elevationInstanceInfo)
        {
            var response = CallService(x => x.GetElevationInstance(new GetElevationInstanceRequest() { CoreObjectId = Id, ElevationInstanceGuid = elevationInstanceInfo.Guid }));
            return CreateNewInstance(response.NewCoreObjectId, elevationInstanceInfo);
        }
        /// <summary>
        /// The request is always sent with Verbose = false; only the child's Guid identifies it.
        /// </summary>
        public override IOperationInfo CanGetChild(ElevationInstanceInfo elevationInstanceInfo)
        {
            var response = CallService(x => x.ElevationCanGetChild(new ElevationCanGetChildRequest()
            {
                CoreObjectId = Id,
                Verbose      = false,
                ElevationInstanceGuid = elevationInstanceInfo.Guid
            }));

            return new OperationInfo(response.Restrictions);
        }
        /// <summary>
        /// Public entry point; always asks for a non-verbose answer.
        /// </summary>
        public override IOperationInfo CanEdit(string key, object value)
        {
            return CanEdit(key, value, false);
        }

        /// <summary>
        /// Pending synchronized events for this elevation are checked on the client first. If any
        /// match ObjectChanged, a restriction built from them is returned and the server is not
        /// asked at all; otherwise the server's own restrictions for setting key to value are
        /// returned.
        /// </summary>
        protected IOperationInfo CanEdit(string key, object value, bool verbose)
        {
            var events = this.GetSynchronizedEvents(ObjectChanged);

            if (events.Count > 0)
            {
                return new OperationInfo(PendingSynchronizationsException.CreateRestriction(events));
            }
            
            var response = CallService(x => x.ElevationCanEdit(new ElevationCanEditRequest()
            {
                CoreObjectId = Id,
                Verbose = verbose,
                Key = key,
                Value = value
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// Public entry point; always performs a non-verbose edit.
        /// </summary>
        public override ElevationInfo Edit(string key, object value)
        {
            return Edit(key, value, false);
        }
        /// <summary>
        /// Runs the same ObjectChanged filter as CanEdit, but through CheckSynchronizedEvents
        /// instead of turning the events into a restriction, before the edit is sent.
        /// </summary>
        protected ElevationInfo Edit(string key, object value, bool verbose)
        {
            this.CheckSynchronizedEvents(ObjectChanged);

            CallService(x => x.ElevationEdit(new ElevationEditRequest()
            {
                CoreObjectId = Id,
                Verbose = verbose,
                Key = key,
                Value = value
            }));

            // Only this exact, case-sensitive key triggers a reload of the cached children before
            // the info refresh. Any other key refreshes Info alone.
            if (key == "ELEVATION_AMOUNT")
            {
                RefreshChildren();
            }

            return Refresh();
        }

        public override IOperationInfo CanCreateChild()
        {
            return CanCreateChild(false);
        }
        /// <summary>
        /// Asks the server whether a child instance may be created; no child data is sent, only the
        /// elevation id.
        /// </summary>
        protected IOperationInfo CanCreateChild(bool verbose)
        {
            var response = CallService(x => x.ElevationCanCreateChild(new ElevationCanCreateChildRequest()
            {
                CoreObjectId = Id,
                Verbose      = verbose
            }));

            return new OperationInfo(response.Restrictions);
        }
        /// <summary>
        /// Creates exactly one child. FirstOrDefault returns null when the returned list is empty,
        /// which happens if none of the Guids the server reports appear in the refreshed children.
        /// Through CallerMemberName, the name passed on to CallService is "CreateChild".
        /// </summary>
        public override ElevationInstanceInfo CreateChild()
        {
            return CreateChildrenInternal(1, false).FirstOrDefault();
        }
        #endregion
        #region implements IElevation
        /// <summary>
        /// amount goes to the server unchecked. The result holds only the refreshed children whose
        /// Guids the server reported as created.
        /// </summary>
        public IList<ElevationInstanceInfo> CreateChildren(int amount)
        {
            return CreateChildrenInternal(amount, false);
        }
        /// <summary>
        /// Deletes all given children in one server call and then resyncs Info and the cached
        /// children once.
        /// </summary>
        public void DeleteChildren(IEnumerable<ElevationInstanceInfo> children)
        {
            DeleteChildrenInternal(children);
        }

        public override IOperationInfo CanDeleteChild(ElevationInstanceInfo childInfo)
        {
            return CanDeleteChild(childInfo, false);
        }
        /// <summary>
        /// The cast throws InvalidCastException if the caller passes some other
        /// IElevationInstanceInfo implementation; the same holds for every explicit member below
        /// that casts.
        /// </summary>
        IOperationInfo IElevation.CanDeleteChild(IElevationInstanceInfo childInfo)
        {
            return CanDeleteChild((ElevationInstanceInfo)childInfo);
        }

        public override void DeleteChild(ElevationInstanceInfo childInfo, bool forceDelete = false)
        {
            DeleteChild(childInfo, forceDelete, false);
        }
        void IElevation.DeleteChild(IElevationInstanceInfo childInfo, bool forceDelete)
        {
            DeleteChild((ElevationInstanceInfo)childInfo, forceDelete);
        }

        /// <summary>
        /// The header request is serialized into a message, and the service's message reply is
        /// wrapped in a MessageStream for the caller to read.
        /// </summary>
        public Stream GetThumbnail(Dictionary<string, object> parameters)
        {
            return new MessageStream(CallServiceWithMessage(x => x.ElevationGetThumbnail(new MessageRequest<ElevationGetThumbnailRequest>()
            {
                Header = new ElevationGetThumbnailRequest()
                {
                    Parameters   = parameters,
                    CoreObjectId = Id,
                    Verbose      = false
                }
            }.Serialize())));
        }
        /// <summary>
        /// Convenience overload that discards the values returned alongside the drawing.
        /// </summary>
        public Stream GetDrawing(Dictionary<string, object> parameters)
        {
            IDictionary<string, object> values;
            return GetDrawing(parameters, out values);
        }
        /// <summary>
        /// values is read from the reply header before the same reply is wrapped as the returned
        /// stream, so both come from one server call.
        /// </summary>
        public Stream GetDrawing(Dictionary<string, object> parameters, out IDictionary<string, object> values)
        {
            var response = CallServiceWithMessage(x => x.ElevationGetDrawing(new MessageRequest<ElevationGetDrawingRequest>()
            {
                Header = new ElevationGetDrawingRequest()
                {
                    Parameters   = parameters,
                    CoreObjectId = Id,
                    Verbose      = false
                }
            }.Serialize()));
            values = response.Header.Values;
            return new MessageStream(response);
        }
        /// <summary>
        /// Draws a single child element, which is identified only by the info's Guid, and returns
        /// the header values through returnValues.
        /// </summary>
        public Stream GetElementDrawing(IElevationInstanceInfo elevationInstanceInfo, Dictionary<string, object> parameters,
                                        out IDictionary<string, object> returnValues)
        {
            var response = CallServiceWithMessage(x => x.ElevationGetElementDrawing(new MessageRequest<ElevationGetElementDrawingRequest>()
            {
                Header = new ElevationGetElementDrawingRequest()
                {
                    Parameters   = parameters,
                    CoreObjectId = Id,
                    Verbose      = false,
                    ElementGuid  = elevationInstanceInfo.Guid   
                }
            }.Serialize()));

            returnValues = response.Header.Values;
            return new MessageStream(response);
        }
        /// <summary>
        /// The caller's dictionary is changed in place: if it lacks a "FORMAT" key, "WAVEFRONT_OBJ"
        /// is added, and a later GetGdz with the same dictionary sees it. A caller-supplied FORMAT
        /// is kept. A null dictionary fails at ContainsKey with NullReferenceException.
        /// </summary>
        public IOperationInfo CanGetGdz(Dictionary<string, object> parameters)
        {
            if (!parameters.ContainsKey("FORMAT"))
            {
                parameters.Add("FORMAT", "WAVEFRONT_OBJ");
            }

            var response = CallService(x => x.ElevationCanGetGdz(new ElevationCanGetGdzRequest()
            {
                Parameters   = parameters,
                CoreObjectId = Id,
                Verbose      = false
            }));

            return new OperationInfo(response.Restrictions);
        }
        /// <summary>
        /// Applies the same FORMAT default as CanGetGdz, so the check and the fetch describe the
        /// same request when given the same dictionary.
        /// </summary>
        public Stream GetGdz(Dictionary<string, object> parameters)
        {
            if (!parameters.ContainsKey("FORMAT"))
            {
                parameters.Add("FORMAT", "WAVEFRONT_OBJ");
            }

            return new MessageStream(CallServiceWithMessage(x => x.ElevationGetGdz(new MessageRequest<ElevationGetGdzRequest>()
            {
                Header = new ElevationGetGdzRequest()
                {
                    Parameters   = parameters,
                    CoreObjectId = Id,
                    Verbose      = false
                }
            }.Serialize())));
        }
        /// <summary>
        /// Unlike the other stream getters, this uses the plain CallService and returns the reply's
        /// StreamData directly rather than wrapping a message in MessageStream.
        /// </summary>
        public Stream Get3D(Dictionary<string, object> parameters)
        {
            return CallService(x => x.ElevationGet3D(new ElevationGet3DRequest()
            {
                Parameters = parameters,
                CoreObjectId =  Id,
                Verbose     = false
            })).StreamData;
        } 
        /// <summary>
        /// Takes no parameters; the server builds the list from the elevation id alone.
        /// </summary>
        public Stream GetPartsList()
        {
            return new MessageStream(CallServiceWithMessage(x => x.ElevationGetPartsList(new MessageRequest<ElevationGetPartsListRequest>()
            {
                Header = new ElevationGetPartsListRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }
            }.Serialize())));
        }

        /// <summary>
        /// Passes -1 as CategoryId to the private overload, which is its only caller.
        /// </summary>
        public IList<IElevationEditMode> GetEditModes()
        {
            return GetEditModes(-1);
        }

        private IList<IElevationEditMode> GetEditModes(int categoryId)
        {
            var response = CallService(x => x.ElevationGetEditModes(new ElevationGetEditModesRequest()
            {
                CoreObjectId = Id,
                Verbose      = false,
                CategoryId   = categoryId
            }));

            return response.ElevationEditModes;
        }

        /// <summary>
        /// The server creates a configurator object and returns its id; the client proxy gets that
        /// id and this elevation as its parent.
        /// </summary>
        public ElementPricelistConfigurator GetElementPricelistConfigurator(bool multiPageSupported)
        {
            var response = CallService(x => x.ElevationGetElementPricelistConfigurator(new ElevationGetElementPricelistConfiguratorRequest()
            {
                CoreObjectId = Id,
                MultiPageSupport = multiPageSupported
            }));

            return new ElementPricelistConfigurator(ServiceFactory, response.NewCoreObjectId, this);
        }

        /// <summary>
        /// The selection stream is sent as the message body. The reply is not inspected, and the
        /// refreshed Info is returned.
        /// </summary>
        public ElevationInfo SetElementPricelistSelection(Stream selectionStream)
        {
            var response = CallServiceWithMessage(x => x.ElevationSetElementPricelistSelection(new StreamedMessageRequest<ElevationSetElementPricelistSelectionRequest>()
            {
                Header = new ElevationSetElementPricelistSelectionRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                },
                Body = selectionStream
            }.Serialize()));

            return Refresh();
        }

        /// <summary>
        /// Both streams are required. Each is copied from its current position into a new
        /// MemoryStream, which is then rewound to 0 so the request holds its own buffered copy
        /// readable from the start. A caller stream already at its end contributes zero bytes.
        /// </summary>
        public ElevationInfo SetElementPricelistSelections(Stream selectionStream, Stream colorSelectionStream)
        {
            if (selectionStream == null)
            {
                throw new ArgumentNullException("selectionStream");
            }

            if (colorSelectionStream == null)
            {
                throw new ArgumentNullException("colorSelectionStream");
            }

            var request = new ElevationSetElementPricelistSelectionsRequest()
            {
                CoreObjectId = Id,
                Verbose      = false
            };

            request.Selection = new MemoryStream();
            selectionStream.CopyTo(request.Selection);
            request.Selection.Position = 0;

            request.ColorSelection = new MemoryStream();
            colorSelectionStream.CopyTo(request.ColorSelection);
            request.ColorSelection.Position = 0;

            CallService(x => x.ElevationSetElementPricelistSelections(request));

            return Refresh();
        }

        /// <summary>
        /// Returns the single selection as a MessageStream over the service's message reply.
        /// </summary>
        public Stream GetElementPricelistSelection()
        {
            return new MessageStream(CallServiceWithMessage(x => x.ElevationGetElementPricelistSelection(new MessageRequest<ElevationGetElementPricelistSelectionRequest>()
            {
                Header = new ElevationGetElementPricelistSelectionRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }
            }.Serialize())));
        }
        /// <summary>
        /// Instead of returning streams, this writes the server's selections into the caller's
        /// streams at their current positions. A part the server returns as null leaves that caller
        /// stream untouched.
        /// </summary>
        public void GetElementPricelistSelections(Stream selectionStream, Stream colorSelectionStream)
        {
            if (selectionStream == null)
            {
                throw new ArgumentNullException("selectionStream");
            }

            if (selectionStream == null)
            {
                throw new ArgumentNullException("colorSelectionStream");
            }

            var response = CallService(x => x.ElevationGetElementPricelistSelections(new ElevationGetElementPricelistSelectionsRequest()
            {
                CoreObjectId = Id,
                Verbose      = false
            }));

            // After copying, SetPosition(0) is called on the target stream.
            if (response.Selection != null)
            {
                response.Selection.CopyTo(selectionStream);
                selectionStream.SetPosition(0);
            }
            if (response.ColorSelection != null)
            {
                response.ColorSelection.CopyTo(colorSelectionStream);
                colorSelectionStream.SetPosition(0);
            }
        }

        /// <summary>
        /// Refreshes one cached child by matching its Guid. The Guid is passed both as the
        /// predicate and as the id argument of the base overload.
        /// </summary>
        public override ElevationInstanceInfo RefreshChild(ElevationInstanceInfo childInfo)
        {
            return RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
        }

        /// <summary>
        /// The action is forwarded unchanged, and Info is refreshed because the elevation's data
        /// may differ afterwards.
        /// </summary>
        public ElevationInfo ManageBackup(ManageBackupAction action)
        {
            CallService(x => x.ElevationManageBackup(new ElevationManageBackupRequest()
            {
                Action       = action,
                CoreObjectId = Id,
                Verbose      = false
            }));

            return Refresh();
        }
        #endregion
        #region internal methods
        /// <summary>
        /// An iterator, so the service call runs only when the result is enumerated, and again on
        /// each new enumeration. Every info is tied to this elevation through Info and the Parent
        /// property.
        /// </summary>
        protected override IEnumerable<ElevationInstanceInfo> GetChildrenInfos()
        {
            GetElevationInstanceInfosResponse response = CallService(x => x.GetElevationInstanceInfos(new GetElevationInstanceInfosRequest(Id)));

            foreach (ElevationInstanceInfoData elevationInstanceInfoData in response.Infos)
            {
                yield return new ElevationInstanceInfo(elevationInstanceInfoData, Info) { Parent = this};
            }
        }
        
        /// <summary>
        /// Factory used by GetChild; a derived class can return its own instance type.
        /// </summary>
        protected virtual ElevationInstance CreateNewInstance(Guid coreObjectId, ElevationInstanceInfo elevationInstanceInfo)
        {
            return new ElevationInstance(ServiceFactory, coreObjectId, this, elevationInstanceInfo);
        }

        /// <summary>
        /// After the server creates amount children, Info and the cached children are both
        /// refreshed, and then filtered by the Guids in the reply. Example: with 2 existing
        /// children and amount 3, the refresh yields 5 infos, and only the 3 whose Guids are in
        /// LkGuids are returned. They come in ChildrenInfos order, not reply order.
        /// </summary>
        protected IList<ElevationInstanceInfo> CreateChildrenInternal(int amount, bool verbose, [CallerMemberName] string methodName = null)
        {
            // This CallService overload also receives Guid.Empty and the calling member's name.
            var response = CallService(x => x.ElevationCreateChildren(new ElevationCreateChildrenRequest()
            {
                CoreObjectId = Id,
                Verbose      = verbose,
                Amount       = amount
            }), Guid.Empty, methodName);

            Refresh();
            RefreshChildren();

            var created = new List<ElevationInstanceInfo>();

            foreach (var elevationInstanceInfo in ChildrenInfos)
            {
                if (response.LkGuids.Contains(elevationInstanceInfo.Guid))
                {
                    created.Add(elevationInstanceInfo);
                }
            }

            return created;
        }
        
        /// <summary>
        /// The Guids are gathered into a list before the call, so the caller's sequence is
        /// enumerated once. A failing lazy Cast from the interface overload surfaces here, before
        /// anything is sent.
        /// </summary>
        private void DeleteChildrenInternal(IEnumerable<ElevationInstanceInfo> children, [CallerMemberName] string methodName = null)
        {
            var childrenGuids = children.Select(x => x.Guid).ToList();

            // Unlike the other requests here, this one is sent with Verbose = true.
            CallService(x => x.ElevationDeleteChildren(new ElevationDeleteChildrenRequest()
            {
                CoreObjectId = Id,
                Verbose      = true,
                Children     = childrenGuids
            }), Guid.Empty, methodName);

            Refresh();
            RefreshChildren();
        }


        /// <summary>
        /// Asks the server whether the child with this Guid may be deleted, passing verbose
        /// through.
        /// </summary>
        protected IOperationInfo CanDeleteChild(ElevationInstanceInfo childInfo, bool verbose)
        {
            var response = CallService(x => x.ElevationCanDeleteChild(new ElevationCanDeleteChildRequest()
            {
                CoreObjectId = Id,
                Verbose      = verbose,
                ChildGuid    = childInfo.Guid
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// forceDelete is forwarded to the server. Info and the children are then refreshed so the
        /// deleted child leaves ChildrenInfos.
        /// </summary>
        protected void DeleteChild(ElevationInstanceInfo childInfo, bool forceDelete, bool verbose)
        {
            CallService(x => x.ElevationDeleteChild(new ElevationDeleteChildRequest()
            {
                CoreObjectId = Id,
                Verbose      = verbose,
                ChildGuid    = childInfo.Guid,
                ForceDelete  = forceDelete
            }));

            Refresh();
            RefreshChildren();
        }
        #endregion

        /// <summary>
        /// Predicate shared by CanEdit and Edit. An event matches only if its object kind is
        /// Elevation and its Guid equals Info.Guid, the elevation's Guid rather than the core
        /// object Id.
        /// </summary>
        protected Boolean ObjectChanged(ISynchronizedEvent synchronizedEvent)
        {
            return synchronizedEvent.Object == SynchronizedEventObject.Elevation &&
                   synchronizedEvent.ObjectGuid == Info.Guid
                ;
        }

        /// <summary>
        /// Builds a new list from the server on every call. The elevation's Info is handed to each
        /// child info, and the result is not stored in ChildrenInfos.
        /// </summary>
        public override IList<ElevationInstanceInfo> GetLivingChildrenInfos()
        {
            var response = CallService(x => x.ElevationGetLivingChildrenInfos(new ElevationGetLivingChildrenInfosRequest()
            {
                CoreObjectId = Id
            }));

            List<ElevationInstanceInfo> livingChildrenInfos = new List<ElevationInstanceInfo>();

            foreach (var elevationInstanceInfoData in response.childrenInfoData)
            {
                var elevationInstanceInfo = new ElevationInstanceInfo(elevationInstanceInfoData, Info);

                livingChildrenInfos.Add(elevationInstanceInfo);
            }
            return livingChildrenInfos;
        }

        /// <summary>
        /// The machinings are sent as the message body. Children are reloaded first, then Info is
        /// refreshed and returned.
        /// </summary>
        public ElevationInfo SetMachinings(Stream stream)
        {
            CallServiceWithMessage(a => a.ElevationSetMachinings(new StreamedMessageRequest<ElevationSetMachiningsRequest>()
                {
                    Body = stream,
                    Header = new ElevationSetMachiningsRequest
                    {
                        CoreObjectId = Id,
                    }
                }.Serialize()));

            RefreshChildren();
            return Refresh();
        }

        /// <summary> Angebotspreis anfordern </summary>
        public IOperationInfo CanGetQuotationPrice()
        {
            // Same restriction pattern as the other checks; only the elevation id is sent.
            var response = CallService(x => x.ElevationCanGetQuotationPrice(new ElevationCanGetQuotationPriceRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
            return new OperationInfo(response.Restrictions);
        }

        /// <summary> Angebotspreis anfordern </summary>
        public string GetQuotationPrice()
        {
            // The price comes back as the server's string, with no parsing on the client.
            var response = CallService(x => x.ElevationGetQuotationPrice(new ElevationGetQuotationPriceRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
            return response.QuotationPrice;
        }

        /// <summary> Kalkulationspreis anfordern </summary>
        public IOperationInfo CanGetCalculationPrice()
        {
            // Same restriction pattern; only the elevation id is sent.
            var response = CallService(x => x.ElevationCanGetCalculationPrice(new ElevationCanGetCalculationPriceRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
            return new OperationInfo(response.Restrictions);
        }

        /// <summary> Kalkulationspreis anfordern </summary>
        public string GetCalculationPrice()
        {
            // Returned unparsed, like the quotation price.
            var response = CallService(x => x.ElevationGetCalculationPrice(new ElevationGetCalculationPriceRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
            return response.CalculationPrice;
        }
        
        /// <summary>
        /// The parameters are passed through unchanged; unlike the GDZ methods, no default is
        /// added.
        /// </summary>
        public IOperationInfo CanGetInformation(Dictionary<string, object> parameters)
        {
            var response = CallService(x => x.ElevationCanGetInformation(new ElevationCanGetInformationRequest()
            {
                Parameters   = parameters,
                CoreObjectId = Id,
                Verbose = false
            }));
            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// The reply is wrapped as a MessageStream; unlike GetDrawing, header values are not
        /// returned.
        /// </summary>
        public Stream GetInformation(Dictionary<string, object> parameters)
        {
            var response = CallServiceWithMessage(x => x.ElevationGetInformation(new MessageRequest<ElevationGetInformationRequest>()
            {
                Header = new ElevationGetInformationRequest()
                {
                    Parameters   = parameters,
                    CoreObjectId = Id,
                    Verbose = false
                }
            }.Serialize()));

            return new MessageStream(response);
        }

        /// <summary>
        /// Same restriction pattern; only the elevation id is sent.
        /// </summary>
        public IOperationInfo CanGetInfoHistory()
        {
            var response = CallService(x => x.ElevationCanGetInfoHistory(new ElevationCanGetInfoHistoryRequest()
            {
                CoreObjectId = Id,
                Verbose      = false
            }));

            return new OperationInfo(response.Restrictions);
        }

        /// <summary>
        /// Each history entry's data is turned into an ElevationInfo by the parent Phase's Convert.
        /// ToList runs all conversions before returning.
        /// </summary>
        public IList<ElevationInfo> GetInfoHistory()
        {
            var response = CallService(x => x.ElevationGetInfoHistory(new ElevationGetInfoHistoryRequest()
                {
                    CoreObjectId = Id,
                    Verbose      = false
                }));

            return response.InfoHistory.Select(elevationInfoData => Parent.Convert(elevationInfoData)).ToList();
        }

        /// <summary>
        /// Returns the list object from the reply as is.
        /// </summary>
        public IList<IQuotationText> GetQuotationTexts()
        {
            var response = CallService(x => x.ElevationGetQuotationTexts(new ElevationGetQuotationTextsRequest()
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
            return response.QuotationTexts;
        }

        /// <summary>
        /// Returns the list object from the reply as is.
        /// </summary>
        public IList<IElevationComment> GetComments()
        {
            var response = CallService(x => x.ElevationGetComments(
                new ElevationGetCommentsRequest()
                    {
                        CoreObjectId = Id,
                        Verbose = false
                    }));
            return response.Comments;
        }

        #region ICoreObjectWithParent
        /// <summary>
        /// Exposes the Phase parent through its interface type.
        /// </summary>
        IPhase ICoreObjectWithParent<IPhase>.Parent
        {
            get { return Parent;}
        }
        #endregion
        #region ICoreObjectWithInfo
        /// <summary>
        /// Exposes the cached Info through its interface type without a server call.
        /// </summary>
        IElevationInfo ICoreObjectWithInfo<IElevationInfo>.Info
        {
            get { return Info; }
        }

        /// <summary>
        /// Each explicit member in this region forwards to its concrete counterpart.
        /// </summary>
        IElevationInfo ICoreObjectWithInfo<IElevationInfo>.Refresh()
        {
            return Refresh();
        }

        /// <summary>
        /// Goes through the public Edit, so the synchronization check and the child reload for
        /// ELEVATION_AMOUNT apply.
        /// </summary>
        IElevationInfo ICoreObjectWithInfo<IElevationInfo>.Edit(string key, object value)
        {
            return Edit(key, value);
        }
        #endregion
        #region ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>
        /// <summary>
        /// ToList copies the cache into a new list typed by interface, so changes to the returned
        /// list do not touch ChildrenInfos.
        /// </summary>
        IList<IElevationInstanceInfo> ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.ChildrenInfos
        {
            get { return ChildrenInfos.ToList<IElevationInstanceInfo>(); }
        }

        /// <summary>
        /// Casts and delegates to the Guid-based refresh.
        /// </summary>
        IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.RefreshChild(IElevationInstanceInfo childInfo)
        {
            return RefreshChild((ElevationInstanceInfo)childInfo);
        }

        /// <summary>
        /// Casts and delegates to GetChild, so a new server-side object is opened.
        /// </summary>
        IElevationInstance ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.GetChild(IElevationInstanceInfo childInfo)
        {
            return GetChild((ElevationInstanceInfo)childInfo);
        }
        /// <summary>
        /// Casts and delegates to CanGetChild.
        /// </summary>
        IOperationInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CanGetChild(IElevationInstanceInfo childInfo)
        {
            return CanGetChild((ElevationInstanceInfo)childInfo);
        }

        /// <summary>
        /// A null sequence is passed on as null rather than cast. Cast is lazy, so a wrong element
        /// type fails only when the base enumerates it.
        /// </summary>
        IList<IElevationInstance> ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.GetChildren(IEnumerable<IElevationInstanceInfo> childrenInfos)
        {
            return GetChildren(childrenInfos != null ? childrenInfos.Cast<ElevationInstanceInfo>() : null).ToList<IElevationInstance>();
        }
        /// <summary>
        /// Same null pass-through and lazy cast as GetChildren.
        /// </summary>
        IOperationInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CanGetChildren(IEnumerable<IElevationInstanceInfo> childrenInfos)
        {
            return CanGetChildren(childrenInfos != null ? childrenInfos.Cast<ElevationInstanceInfo>() : null);
        }
        /// <summary>
        /// Copies the concrete list into an interface-typed list.
        /// </summary>
        IList<IElevationInstanceInfo> ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.GetLivingChildrenInfos()
        {
            return GetLivingChildrenInfos().ToList<IElevationInstanceInfo>();
        }

        /// <summary>
        /// Delegates to the public CreateChild.
        /// </summary>
        IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CreateChild()
        {
            return CreateChild();
        }
        /// <summary>
        /// Delegates to the base CreateChild overload that takes parameters.
        /// </summary>
        IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }
        /// <summary>
        /// Casts and delegates to the non-verbose check.
        /// </summary>
        IOperationInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CanDeleteChild(IElevationInstanceInfo childInfo)
        {
            return CanDeleteChild((ElevationInstanceInfo)childInfo);
        }
        /// <summary>
        /// Casts and delegates; forceDelete is forwarded unchanged.
        /// </summary>
        void ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.DeleteChild(IElevationInstanceInfo childInfo, bool forceDelete)
        {
            DeleteChild((ElevationInstanceInfo)childInfo, forceDelete);
        }

        /// <summary>
        /// Delegates to the base MoveFrom.
        /// </summary>
        IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return MoveFrom(coreInfo);
        }
        /// <summary>
        /// Delegates to the base CopyFrom.
        /// </summary>
        IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return CopyFrom(coreInfo);
        }
        #endregion

        /// <summary>
        /// Each read goes through the lifetime manager, like the public Documents property.
        /// </summary>
        IDocumentContainer ICoreObjectWithDocuments.Documents
        {
            get { return Documents; }
        }
        
        /// <summary>
        /// Copies the concrete result into an interface-typed list.
        /// </summary>
        IList<IElevationInstanceInfo> IElevation.CreateChildren(int amount)
        {
            return CreateChildren(amount).ToList<IElevationInstanceInfo>();
        }

        /// <summary>
        /// Cast is lazy; DeleteChildrenInternal enumerates it once before calling the server.
        /// </summary>
        void IElevation.DeleteChildren(IEnumerable<IElevationInstanceInfo> children)
        {
            DeleteChildren(children.Cast<ElevationInstanceInfo>());
        }


        /// <summary>
        /// Returns the concrete configurator through its interface.
        /// </summary>
        IElementPricelistConfigurator IElevation.GetElementPricelistConfigurator(bool multiPageSupported)
        {
            return GetElementPricelistConfigurator(multiPageSupported);
        }

        /// <summary>
        /// Forwards to the public overload, which refreshes Info.
        /// </summary>
        IElevationInfo IElevation.SetElementPricelistSelection(Stream selectionStream)
        {
            return SetElementPricelistSelection(selectionStream);
        }
        /// <summary>
        /// Forwards to the public overload, which copies both streams before sending.
        /// </summary>
        IElevationInfo IElevation.SetElementPricelistSelections(Stream selectionStream, Stream colorSelectionStream)
        {
            return SetElementPricelistSelections(selectionStream, colorSelectionStream);
        }
        /// <summary>
        /// Forwards to ManageBackup, which refreshes Info after the server call.
        /// </summary>
        IElevationInfo IElevation.ManageBackup(ManageBackupAction action)
        {
            return ManageBackup(action);
        }
        /// <summary>
        /// Forwards to SetMachinings, which reloads children before refreshing Info.
        /// </summary>
        IElevationInfo IElevation.SetMachinings(Stream stream)
        {
            return SetMachinings(stream);
        }
        /// <summary>
        /// Copies the converted history into an interface-typed list.
        /// </summary>
        IList<IElevationInfo> IElevation.GetInfoHistory()
        {
            return GetInfoHistory().ToList<IElevationInfo>();
        }

        /// <summary>
        /// Factory handed to the lifetime manager in the constructor; a derived class can override
        /// it to return its own container type.
        /// </summary>
        protected virtual DocumentContainer CreateDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent)
        {
            return new DocumentContainer(serviceFactory, coreObjectId, parent);
        }

        /// <summary>
        /// The document container's lifetime manager is disposed only on an explicit dispose
        /// (disposing true), and before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _documentContainerLifetimeManager.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
