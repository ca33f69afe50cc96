// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the synchronization queue
// (events, messages and completed Begin/End operations that any operation appends with QueueSynchronization and
// GetSynchronizations hands to the client's poller), documents, settings, element pricelists and their
// configurator, the file handler and the search agent, each answer computed from the request and the Model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        private readonly List<ISynchronization> synchronizations = new List<ISynchronization>();
        private readonly Dictionary<Guid, Guid> operations = new Dictionary<Guid, Guid>();
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();
        private readonly Dictionary<Guid, SavedConfiguration> configurations = new Dictionary<Guid, SavedConfiguration>();
        private readonly Dictionary<Guid, List<StoredDocument>> documents = new Dictionary<Guid, List<StoredDocument>>();

        internal void QueueSynchronization(ISynchronization synchronization)
        {
            lock (this.synchronizations)
            {
                this.synchronizations.Add(synchronization);
            }
        }

        // Answers a Begin... operation of the object: the started operation goes back in the response, its completion
        // is queued for the client's poller (its End... waits for it).
        internal SynchronizedOperation BeginOperation(Guid coreObjectId)
        {
            SynchronizedOperation started = new SynchronizedOperation { CoreObjectGuid = coreObjectId, Guid = Guid.NewGuid(), Status = (int)SynchronizedOperationStatus.Started };
            this.QueueSynchronization(new SynchronizedOperation { CoreObjectGuid = coreObjectId, Guid = started.Guid, Status = (int)SynchronizedOperationStatus.Completed });
            this.operations[started.Guid] = coreObjectId;
            return started;
        }

        // Refuses an End... (or CanEnd...) of an operation the object did not begin or that has ended already.
        internal string EndRestriction(EndOperationRequest request)
        {
            return this.operations.TryGetValue(request.OperationGuid, out Guid id) && id == request.CoreObjectId ? null : $"The object {request.CoreObjectId} has no operation {request.OperationGuid} to end.";
        }

        public GetSynchronizationsResponse GetSynchronizations(GetSynchronizationsRequest request)
        {
            lock (this.synchronizations)
            {
                GetSynchronizationsResponse response = Ok(new GetSynchronizationsResponse { Synchronizations = new List<ISynchronization>(this.synchronizations) });
                this.synchronizations.Clear();
                return response;
            }
        }
    
        public GetSettingsContainerResponse GetSettingsContainer(GetSettingsContainerRequest request) => this.AddChild(new GetSettingsContainerResponse(), request.CoreObjectId, new SettingContainerObject());

        public SettingContainerCanGetSettingsResponse SettingContainerCanGetSettings(SettingContainerCanGetSettingsRequest request) => Can(new SettingContainerCanGetSettingsResponse(), request.CoreObjectId, this.Missing<SettingContainerObject>(request.CoreObjectId));

        public SettingContainerGetSettingsResponse SettingContainerGetSettings(SettingContainerGetSettingsRequest request)
        {
            return Run(new SettingContainerGetSettingsResponse(), this.Missing<SettingContainerObject>(request.CoreObjectId), r => r.Settings = this.settings.Select(x => (ISetting)new Setting { Key = x.Key, Name = x.Key, Value = Convert.ToString(x.Value, CultureInfo.InvariantCulture), Editable = true }).ToList());
        }

        public SettingContainerCanGetSettingValueResponse SettingContainerCanGetSettingValue(SettingContainerCanGetSettingValueRequest request) => Can(new SettingContainerCanGetSettingValueResponse(), request.CoreObjectId, this.SettingRestriction(request.CoreObjectId, request.Key, false));

        public SettingContainerGetSettingValueResponse SettingContainerGetSettingValue(SettingContainerGetSettingValueRequest request)
        {
            return Run(new SettingContainerGetSettingValueResponse(), this.SettingRestriction(request.CoreObjectId, request.Key, false), r => r.Value = this.settings[request.Key]);
        }

        public SettingContainerCanSetSettingValueResponse SettingsContainerCanSetSettingValue(SettingsContainerCanSetSettingValueRequest request) => Can(new SettingContainerCanSetSettingValueResponse(), request.CoreObjectId, this.SettingRestriction(request.CoreObjectId, request.Key, true));

        public SettingContainerSetSettingValueResponse SettingContainerSetSettingValue(SettingContainerSetSettingValueRequest request)
        {
            return Run(new SettingContainerSetSettingValueResponse(), this.SettingRestriction(request.CoreObjectId, request.Key, true), r => this.settings[request.Key] = request.Value);
        }

        public LoginScopeGetFileHandlerResponse LoginScopeGetFileHandler(LoginScopeGetFileHandlerRequest request) => this.AddChild(new LoginScopeGetFileHandlerResponse(), request.CoreObjectId, new FileHandlerObject());

        public FilehandlerCanGetFileResponse FilehandlerCanGetFile(FilehandlerCanGetFileRequest request) => Can(new FilehandlerCanGetFileResponse(), request.CoreObjectId, this.FileRestriction(request.CoreObjectId, FilePath(null, request.Uri, request.Name)));

        public FileHandlerGetFileResponse FileHandlerGetFile(FileHandlerGetFileRequest request)
        {
            string path = FilePath(null, request.Uri, request.Name);
            return this.Missing<FileHandlerObject>(request.CoreObjectId) == null && !File.Exists(path)
                ? NotFound(new FileHandlerGetFileResponse(), $"There is no file {path}.")
                : Run(new FileHandlerGetFileResponse(), this.FileRestriction(request.CoreObjectId, path), r => r.FileData = FileData(path, request.Uri));
        }

        public FileHandlerCanGetContentResponse FileHandlerCanGetContent(FileHandlerCanGetContentRequest request) => Can(new FileHandlerCanGetContentResponse(), request.CoreObjectId, this.FileRestriction(request.CoreObjectId, FilePath(request.FilePath, request.Uri, null)));

        public StreamedMessageResponse<FileHandlerGetContentResponse> FileHandlerGetContent(MessageRequest<FileHandlerGetContentRequest> request)
        {
            FileHandlerGetContentRequest header = request.Deserialize().Header;
            string path = FilePath(header.FilePath, header.Uri, null);
            return Streamed(new FileHandlerGetContentResponse(), this.FileRestriction(header.CoreObjectId, path), () => File.ReadAllBytes(path));
        }

        public MessageResponse<FilehandlerCanSetContentResponse> FileHandlerCanSetContent(StreamedMessageRequest<FileHandlerCanSetContentRequest> request)
        {
            FileHandlerCanSetContentRequest header = request.Deserialize().Header;
            return new MessageResponse<FilehandlerCanSetContentResponse> { Header = Can(new FilehandlerCanSetContentResponse(), header.CoreObjectId, this.DirectoryRestriction(header)) }.Serialize();
        }

        public MessageResponse<FileHandlerSetContentResponse> FileHandlerSetContent(StreamedMessageRequest<FileHandlerSetContentRequest> request)
        {
            FileHandlerSetContentRequest header = request.Deserialize().Header;
            string path = FilePath(header.FilePath, header.Uri, header.FileName);
            return new MessageResponse<FileHandlerSetContentResponse>
            {
                Header = Run(new FileHandlerSetContentResponse(), this.DirectoryRestriction(header), r =>
                {
                    using (FileStream file = File.Create(path))
                    {
                        request.Body.CopyTo(file);
                    }

                    r.FileData = FileData(path, header.Uri);
                })
            }.Serialize();
        }

        public LoginScopeGetElementPricelistContainerResponse LoginScopeGetElementPricelistContainer(LoginScopeGetElementPricelistContainerRequest request)
        {
            CoreObjectResponse child = this.AddChild(new CoreObjectResponse(), request.CoreObjectId, new ElementPricelistContainerObject());
            return child.Success ? Ok(new LoginScopeGetElementPricelistContainerResponse { CoreObjectId = child.NewCoreObjectId }) : Fail(new LoginScopeGetElementPricelistContainerResponse(), child.ErrorMessage);
        }

        public ElementPricelistContainerGetChildrenDataResponse ElementPricelistContainerGetChildrenData(ElementPricelistContainerGetChildrenDataRequest request)
        {
            return Run(new ElementPricelistContainerGetChildrenDataResponse(), this.Missing<ElementPricelistContainerObject>(request.CoreObjectId), r => r.ChildrenData = this.configurations.Values.Select(x => x.Data).ToList());
        }

        public ElementPricelistContainerCanGetChildResponse ElementPricelistContainerCanGetChild(ElementPricelistContainerCanGetChildRequest request) => Can(new ElementPricelistContainerCanGetChildResponse(), request.CoreObjectId, this.PricelistRestriction(request));

        public ElementPricelistContainerGetChildResponse ElementPricelistContainerGetChild(ElementPricelistContainerGetChildRequest request)
        {
            string restriction = this.PricelistRestriction(request);
            if (restriction != null)
            {
                return this.Missing<ElementPricelistContainerObject>(request.CoreObjectId) == null ? NotFound(new ElementPricelistContainerGetChildResponse(), restriction) : Fail(new ElementPricelistContainerGetChildResponse(), restriction);
            }

            SavedConfiguration configuration = this.configurations.Values.First(x => x.Data.Guid == request.ChildGuid);
            ElementPricelistObject pricelist = this.model.Add(new ElementPricelistObject { Parent = this.model.Get<ModelObject>(request.CoreObjectId), Configuration = configuration });
            return Ok(new ElementPricelistContainerGetChildResponse { CoreObjectId = pricelist.Id });
        }

        public ElementPricelistCanGetThumbnailResponse ElementPricelistCanGetThumbnail(ElementPricelistCanGetThumbnailRequest request) => Can(new ElementPricelistCanGetThumbnailResponse(), request.CoreObjectId, this.Missing<ElementPricelistObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElementPricelistGetThumbnailResponse> ElementPricelistGetThumbnail(MessageRequest<ElementPricelistGetThumbnailRequest> request)
        {
            ElementPricelistGetThumbnailRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistGetThumbnailResponse(), this.Missing<ElementPricelistObject>(header.CoreObjectId), () => Thumbnail(header.Parameters, this.model.Get<ElementPricelistObject>(header.CoreObjectId).Configuration.Values));
        }

        public ElevationCanGetElementPricelistConfiguratorResponse ElevationCanGetElementPricelistConfiguratorByParams(ElevationCanGetElementPricelistConfiguratorByParamsRequest request) => Can(new ElevationCanGetElementPricelistConfiguratorResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetElementPricelistConfiguratorResponse ElevationGetElementPricelistConfiguratorByParams(ElevationGetElementPricelistConfiguratorByParamsRequest request)
        {
            ElevationObject elevation = this.model.Get<ElevationObject>(request.CoreObjectId);
            SavedConfiguration saved = elevation != null && this.configurations.TryGetValue(elevation.Id, out SavedConfiguration found) ? found : new SavedConfiguration { Values = new Dictionary<string, string>() };
            return elevation == null
                ? Fail(new ElevationGetElementPricelistConfiguratorResponse(), this.Missing<ElevationObject>(request.CoreObjectId))
                : this.AddChild(new ElevationGetElementPricelistConfiguratorResponse(), request.CoreObjectId, new ConfiguratorObject { Step = saved.Step, Values = new Dictionary<string, string>(saved.Values) });
        }

        public ElementPricelistConfiguratorCanGetVisualTreeResponse ElementPricelistConfiguratorCanGetVisualTree(ElementPricelistConfiguratorCanGetVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanGetVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElementPricelistConfiguratorGetVisualTreeResponse> ElementPricelistConfiguratorGetVisualTree(MessageRequest<ElementPricelistConfiguratorGetVisualTreeRequest> request)
        {
            Guid id = request.Deserialize().Header.CoreObjectId;
            return Streamed(new ElementPricelistConfiguratorGetVisualTreeResponse(), this.Missing<ConfiguratorObject>(id), () => Encoding.UTF8.GetBytes(this.Tree(id)));
        }

        public ElementPricelistConfiguratorCanBeginGetVisualTreeResponse ElementPricelistConfiguratorCanBeginGetVisualTree(ElementPricelistConfiguratorCanBeginGetVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanBeginGetVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginGetVisualTreeResponse ElementPricelistConfiguratorBeginGetVisualTree(ElementPricelistConfiguratorBeginGetVisualTreeRequest request) => this.Begin(new ElementPricelistConfiguratorBeginGetVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndGetVisualTreeResponse ElementPricelistConfiguratorCanEndGetVisualTree(ElementPricelistConfiguratorCanEndGetVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanEndGetVisualTreeResponse(), request.CoreObjectId, this.EndRestriction(request));

        public StreamedMessageResponse<ElementPricelistConfiguratorEndGetVisualTreeResponse> ElementPricelistConfiguratorEndGetVisualTree(MessageRequest<ElementPricelistConfiguratorEndGetVisualTreeRequest> request)
        {
            ElementPricelistConfiguratorEndGetVisualTreeRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistConfiguratorEndGetVisualTreeResponse(), this.EndRestriction(header), () => this.End(header, Encoding.UTF8.GetBytes(this.Tree(header.CoreObjectId))));
        }

        public ElementPricelistConfiguratorCanNextVisualTreeResponse ElementPricelistConfiguratorCanNextVisualTree(ElementPricelistConfiguratorCanNextVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanNextVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorNextVisualTreeResponse ElementPricelistConfiguratorNextVisualTree(ElementPricelistConfiguratorNextVisualTreeRequest request)
        {
            return Run(new ElementPricelistConfiguratorNextVisualTreeResponse(), this.Missing<ConfiguratorObject>(request.CoreObjectId), r => r.NextVisualTreeData = this.Step(request.CoreObjectId, 1));
        }

        public ElementPricelistConfiguratorCanBeginNextVisualTreeResponse ElementPricelistConfiguratorCanBeginNextVisualTree(ElementPricelistConfiguratorCanBeginNextVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanBeginNextVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginNextVisualTreeResponse ElementPricelistConfiguratorBeginNextVisualTree(ElementPricelistConfiguratorBeginNextVisualTreeRequest request) => this.Begin(new ElementPricelistConfiguratorBeginNextVisualTreeResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndNextVisualTreeResponse ElementPricelistConfiguratorCanEndNextVisualTree(ElementPricelistConfiguratorCanEndNextVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanEndNextVisualTreeResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ElementPricelistConfiguratorEndNextVisualTreeResponse ElementPricelistConfiguratorEndNextVisualTree(ElementPricelistConfiguratorEndNextVisualTreeRequest request)
        {
            return Run(new ElementPricelistConfiguratorEndNextVisualTreeResponse(), this.EndRestriction(request), r => r.NextVisualTreeData = this.End(request, this.Step(request.CoreObjectId, 1)));
        }

        public ElementPricelistConfiguratorCanPreviousVisualTreeResponse ElementPricelistConfiguratorCanPreviousVisualTree(ElementPricelistConfiguratorCanPreviousVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanPreviousVisualTreeResponse(), request.CoreObjectId, this.PreviousRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorPreviousVisualTreeResponse ElementPricelistConfiguratorPreviousVisualTree(ElementPricelistConfiguratorPreviousVisualTreeRequest request)
        {
            return Run(new ElementPricelistConfiguratorPreviousVisualTreeResponse(), this.PreviousRestriction(request.CoreObjectId), r => r.PreviousVisualTreeData = new PreviousVisualTreeData { Status = this.Step(request.CoreObjectId, -1).Status });
        }

        public ElementPricelistConfiguratorCanBeginPreviousVisualTreeResponse ElementPricelistConfiguratorCanBeginPreviousVisualTree(ElementPricelistConfiguratorCanBeginPreviousVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanBeginPreviousVisualTreeResponse(), request.CoreObjectId, this.PreviousRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginPreviousVisualTreeResponse ElementPricelistConfiguratorBeginPreviousVisualTree(ElementPricelistConfiguratorBeginPreviousVisualTreeRequest request) => this.Begin(new ElementPricelistConfiguratorBeginPreviousVisualTreeResponse(), request.CoreObjectId, this.PreviousRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndPreviousVisualTreeResponse ElementPricelistConfiguratorCanEndPreviousVisualTree(ElementPricelistConfiguratorCanEndPreviousVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanEndPreviousVisualTreeResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ElementPricelistConfiguratorEndPreviousVisualTreeResponse ElementPricelistConfiguratorEndPreviousVisualTree(ElementPricelistConfiguratorEndPreviousVisualTreeRequest request)
        {
            return Run(new ElementPricelistConfiguratorEndPreviousVisualTreeResponse(), this.EndRestriction(request), r => r.PreviousVisualTreeData = new PreviousVisualTreeData { Status = this.End(request, this.Step(request.CoreObjectId, -1)).Status });
        }

        public ElementPricelistConfiguratorCanUpdateVisualTreeResponse ElementPricelistConfiguratorCanUpdateVisualTree(ElementPricelistConfiguratorCanUpdateVisualTreeRequest request) => Can(new ElementPricelistConfiguratorCanUpdateVisualTreeResponse(), request.CoreObjectId, this.UpdateRestriction(request));

        public StreamedMessageResponse<ElementPricelistConfiguratorUpdateVisualTreeResponse> ElementPricelistConfiguratorUpdateVisualTree(MessageRequest<ElementPricelistConfiguratorUpdateVisualTreeRequest> request)
        {
            ElementPricelistConfiguratorUpdateVisualTreeRequest header = request.Deserialize().Header;
            ElementPricelistConfiguratorUpdateVisualTreeResponse response = new ElementPricelistConfiguratorUpdateVisualTreeResponse();
            return Streamed(response, this.UpdateRestriction(header), () =>
            {
                Dictionary<string, string> values = this.model.Get<ConfiguratorObject>(header.CoreObjectId).Values;
                response.WarningMessage = values.TryGetValue(header.SenderId, out string old) ? $"{header.SenderId} was {old}." : null;
                values[header.SenderId] = header.Value ?? string.Empty;
                return Encoding.UTF8.GetBytes(this.Tree(header.CoreObjectId));
            });
        }

        public ElementPricelistConfiguratorCanGetPriceResponse ElementPricelistConfiguratorCanGetPrice(ElementPricelistConfiguratorCanGetPriceRequest request) => Can(new ElementPricelistConfiguratorCanGetPriceResponse(), request.CoreObjectId, this.PriceRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorGetPriceResponse ElementPricelistConfiguratorGetPrice(ElementPricelistConfiguratorGetPriceRequest request)
        {
            return Run(new ElementPricelistConfiguratorGetPriceResponse(), this.PriceRestriction(request.CoreObjectId), r => r.Prices = this.Prices(request.CoreObjectId));
        }

        public ElementPricelistConfiguratorCanBeginGetPricesResponse ElementPricelistConfiguratorCanBeginGetPrices(ElementPricelistConfiguratorCanBeginGetPricesRequest request) => Can(new ElementPricelistConfiguratorCanBeginGetPricesResponse(), request.CoreObjectId, this.PriceRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginGetPricesResponse ElementPricelistConfiguratorBeginGetPrices(ElementPricelistConfiguratorBeginGetPricesRequest request) => this.Begin(new ElementPricelistConfiguratorBeginGetPricesResponse(), request.CoreObjectId, this.PriceRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndGetPricesResponse ElementPricelistConfiguratorCanEndGetPrices(ElementPricelistConfiguratorCanEndGetPricesRequest request) => Can(new ElementPricelistConfiguratorCanEndGetPricesResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ElementPricelistConfiguratorEndGetPricesResponse ElementPricelistConfiguratorEndGetPricesResponse(ElementPricelistConfiguratorEndGetPricesRequest request)
        {
            return Run(new ElementPricelistConfiguratorEndGetPricesResponse(), this.EndRestriction(request), r => r.Prices = this.End(request, this.Prices(request.CoreObjectId)));
        }

        public ElementPricelistConfiguratorCanGetThumbnailResponse ElementPricelistConfiguratorCanGetThumbnail(ElementPricelistConfiguratorCanGetThumbnailRequest request) => Can(new ElementPricelistConfiguratorCanGetThumbnailResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElementPricelistConfiguratorGetThumbnailResponse> ElementPricelistConfiguratorGetThumbnail(MessageRequest<ElementPricelistConfiguratorGetThumbnailRequest> request)
        {
            ElementPricelistConfiguratorGetThumbnailRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistConfiguratorGetThumbnailResponse(), this.Missing<ConfiguratorObject>(header.CoreObjectId), () => Thumbnail(header.Parameters, this.model.Get<ConfiguratorObject>(header.CoreObjectId).Values));
        }

        public ElementPricelistConfiguratorCanBeginGetThumbnailResponse ElementPricelistConfiguratorCanBeginGetThumbnail(ElementPricelistConfiguratorCanBeginGetThumbnailRequest request) => Can(new ElementPricelistConfiguratorCanBeginGetThumbnailResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginGetThumbnailResponse ElementPricelistConfiguratorBeginGetThumbnail(ElementPricelistConfiguratorBeginGetThumbnailRequest request)
        {
            ElementPricelistConfiguratorBeginGetThumbnailResponse response = this.Begin(new ElementPricelistConfiguratorBeginGetThumbnailResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));
            if (response.Success)
            {
                this.thumbnailParameters[response.SynchronizedOperation.Guid] = request.Parameters;
            }

            return response;
        }

        public ElementPricelistConfiguratorCanEndGetThumbnailResponse ElementPricelistConfiguratorCanEndGetThumbnail(ElementPricelistConfiguratorCanEndGetThumbnailRequest request) => Can(new ElementPricelistConfiguratorCanEndGetThumbnailResponse(), request.CoreObjectId, this.EndRestriction(request));

        public StreamedMessageResponse<ElementPricelistConfiguratorEndGetThumbnailResponse> ElementPricelistConfiguratorEndGetThumbnail(MessageRequest<ElementPricelistConfiguratorEndGetThumbnailRequest> request)
        {
            ElementPricelistConfiguratorEndGetThumbnailRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistConfiguratorEndGetThumbnailResponse(), this.EndRestriction(header), () => this.End(header, Thumbnail(this.thumbnailParameters[header.OperationGuid], this.model.Get<ConfiguratorObject>(header.CoreObjectId).Values)));
        }

        public ElementPricelistConfiguratorCanGetPreviewImageResponse ElementPricelistConfiguratorCanGetPreviewImage(ElementPricelistConfiguratorCanGetPreviewImageRequest request) => Can(new ElementPricelistConfiguratorCanGetPreviewImageResponse(), request.CoreObjectId, this.PreviewRestriction(request));

        public StreamedMessageResponse<ElementPricelistConfiguratorGetPreviewImageResponse> ElementPricelistConfiguratorGetPreviewImage(MessageRequest<ElementPricelistConfiguratorGetPreviewImageRequest> request)
        {
            ElementPricelistConfiguratorGetPreviewImageRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistConfiguratorGetPreviewImageResponse(), this.PreviewRestriction(header), () => Encoding.UTF8.GetBytes(this.model.Get<ConfiguratorObject>(header.CoreObjectId).Values[header.PreviewImageName]));
        }

        public ElementPricelistConfiguratorCanGetGdzResponse ElementPricelistConfiguratorCanGetGdz(ElementPricelistConfiguratorCanGetGdzRequest request) => Can(new ElementPricelistConfiguratorCanGetGdzResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElementPricelistConfiguratorGetGdzResponse> ElementPricelistConfiguratorGetGdz(MessageRequest<ElementPricelistConfiguratorGetGdzRequest> request)
        {
            Guid id = request.Deserialize().Header.CoreObjectId;
            return Streamed(new ElementPricelistConfiguratorGetGdzResponse(), this.Missing<ConfiguratorObject>(id), () => Encoding.UTF8.GetBytes(this.Tree(id)));
        }

        public ElementPricelistConfiguratorCanBeginGetGdzResponse ElementPricelistConfiguratorCanBeginGetGdz(ElementPricelistConfiguratorCanBeginGetGdzRequest request) => Can(new ElementPricelistConfiguratorCanBeginGetGdzResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginGetGdzResponse ElementPricelistConfiguratorBeginGetGdz(ElementPricelistConfiguratorBeginGetGdzRequest request) => this.Begin(new ElementPricelistConfiguratorBeginGetGdzResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndGetGdzResponse ElementPricelistConfiguratorCanEndGetGdz(ElementPricelistConfiguratorCanEndGetGdzRequest request) => Can(new ElementPricelistConfiguratorCanEndGetGdzResponse(), request.CoreObjectId, this.EndRestriction(request));

        public StreamedMessageResponse<ElementPricelistConfiguratorEndGetGdzResponse> ElementPricelistConfiguratorEndGetGdz(MessageRequest<ElementPricelistConfiguratorEndGetGdzRequest> request)
        {
            ElementPricelistConfiguratorEndGetGdzRequest header = request.Deserialize().Header;
            return Streamed(new ElementPricelistConfiguratorEndGetGdzResponse(), this.EndRestriction(header), () => this.End(header, Encoding.UTF8.GetBytes(this.Tree(header.CoreObjectId))));
        }

        public ElementPricelistConfiguratorCanSaveResponse ElementPricelistConfiguratorCanSave(ElementPricelistConfiguratorCanSaveRequest request) => Can(new ElementPricelistConfiguratorCanSaveResponse(), request.CoreObjectId, this.SaveRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorSaveResponse ElementPricelistConfiguratorSave(ElementPricelistConfiguratorSaveRequest request)
        {
            return Run(new ElementPricelistConfiguratorSaveResponse(), this.SaveRestriction(request.CoreObjectId), r => this.Save(request.CoreObjectId));
        }

        public ElementPricelistConfiguratorCanBeginSaveResponse ElementPricelistConfiguratorCanBeginSave(ElementPricelistConfiguratorCanBeginSaveRequest request) => Can(new ElementPricelistConfiguratorCanBeginSaveResponse(), request.CoreObjectId, this.SaveRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorBeginSaveResponse ElementPricelistConfiguratorBeginSave(ElementPricelistConfiguratorBeginSaveRequest request) => this.Begin(new ElementPricelistConfiguratorBeginSaveResponse(), request.CoreObjectId, this.SaveRestriction(request.CoreObjectId));

        public ElementPricelistConfiguratorCanEndSaveResponse ElementPricelistConfiguratorCanEndSave(ElementPricelistConfiguratorCanEndSaveRequest request) => Can(new ElementPricelistConfiguratorCanEndSaveResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ElementPricelistConfiguratorEndSaveResponse ElementPricelistConfiguratorEndSave(ElementPricelistConfiguratorEndSaveRequest request)
        {
            return Run(new ElementPricelistConfiguratorEndSaveResponse(), this.EndRestriction(request), r => this.End(request, this.Save(request.CoreObjectId)));
        }

        public ElementPricelistConfiguratorCanGetCurrentStepResponse ElementPricelistConfiguratorCanGetCurrentStep(ElementPricelistConfiguratorCanGetCurrentStepRequest request) => Can(new ElementPricelistConfiguratorCanGetCurrentStepResponse(), request.CoreObjectId, this.Missing<ConfiguratorObject>(request.CoreObjectId));

        public ElementPricelistConfiguratorGetCurrentStepResponse ElementPricelistConfiguratorGetCurrentStep(ElementPricelistConfiguratorGetCurrentStepRequest request)
        {
            return Run(new ElementPricelistConfiguratorGetCurrentStepResponse(), this.Missing<ConfiguratorObject>(request.CoreObjectId), r => r.CurrentStep = this.model.Get<ConfiguratorObject>(request.CoreObjectId).Step);
        }

        public LoginScopeGetSearchAgentResponse LoginScopeGetSearchAgent(LoginScopeGetSearchAgentRequest request) => this.AddChild(new LoginScopeGetSearchAgentResponse(), request.CoreObjectId, new SearchAgentObject());

        public SearchAgentCanBeginFindResponse SearchAgentCanBeginFind(SearchAgentCanBeginFindRequest request) => Can(new SearchAgentCanBeginFindResponse(), request.CoreObjectId, this.FindRestriction(request));

        // The hits go to the client's poller as search result messages of the agent, before the operation's completion.
        public SearchAgentBeginFindResponse SearchAgentBeginFind(SearchAgentBeginFindRequest request)
        {
            string restriction = this.FindRestriction(request);
            if (restriction == null)
            {
                foreach (IMatchObject hit in this.Find((string)request.Parameters[WellKnownParameterKeys.SearchAgent.Query]))
                {
                    this.QueueSynchronization(new SynchronizedSearchResultMessage { CoreObjectGuid = request.CoreObjectId, Guid = Guid.NewGuid(), MatchScore = 1, MatchObject = hit });
                }
            }

            return this.Begin(new SearchAgentBeginFindResponse(), request.CoreObjectId, restriction);
        }

        public SearchAgentCanEndFindResponse SearchAgentCanEndFind(SearchAgentCanEndFindRequest request) => Can(new SearchAgentCanEndFindResponse(), request.CoreObjectId, this.EndRestriction(request));

        public SearchAgentEndFindResponse SearchAgentEndFind(SearchAgentEndFindRequest request)
        {
            return Run(new SearchAgentEndFindResponse(), this.EndRestriction(request), r => this.End(request, r));
        }

        private string FindRestriction(SearchAgentBeginFindRequest request)
        {
            return this.Missing<SearchAgentObject>(request.CoreObjectId)
                ?? (request.Parameters != null && request.Parameters.TryGetValue(WellKnownParameterKeys.SearchAgent.Query, out object query) && !string.IsNullOrEmpty(query as string) ? null : "No query was given.");
        }

        // The projects whose name holds the query, each with the chain of its project centres.
        private IEnumerable<IMatchObject> Find(string query)
        {
            return this.projectCenters.SelectMany(Centers).SelectMany(center => center.Projects)
                .Where(project => project.Name != null && project.Name.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(project => new ProjectInfoMatchObject { ProjectInfoData = project.ToData(), ProjectCenterInfoDataList = Chain(project.ProjectCenter) })
                .ToList();
        }

        private static IEnumerable<ProjectCenterObject> Centers(ProjectCenterObject center)
        {
            return new[] { center }.Concat(center.Folders.SelectMany(Centers));
        }

        private static List<ProjectCenterInfoData> Chain(ProjectCenterObject center)
        {
            return (center.Parent is ProjectCenterObject parent ? Chain(parent) : new List<ProjectCenterInfoData>()).Concat(new[] { center.ToData() }).ToList();
        }

        public GetDocumentContainerResponse GetDocumentContainer(GetDocumentContainerRequest request) => this.AddChild(new GetDocumentContainerResponse(), request.CoreObjectId, new DocumentContainerObject());

        public DocumentContainerGetChildrenInfosResponse DocumentContainerGetChildrenInfos(DocumentContainerGetChildrenInfosRequest request)
        {
            return Run(new DocumentContainerGetChildrenInfosResponse(), this.Missing<DocumentContainerObject>(request.CoreObjectId), r => r.Infos = this.Documents(request.CoreObjectId).Select(x => x.Data).ToList());
        }

        public DocumentContainerCanGetChildResponse DocumentContainerCanGetChild(DocumentContainerCanGetChildRequest request) => Can(new DocumentContainerCanGetChildResponse(), request.CoreObjectId, this.DocumentRestriction(request.CoreObjectId, request.DocumentGuid));

        public DocumentContainerGetChildResponse DocumentContainerGetChild(DocumentContainerGetChildRequest request)
        {
            string restriction = this.DocumentRestriction(request.CoreObjectId, request.DocumentGuid);
            if (restriction != null && this.Missing<DocumentContainerObject>(request.CoreObjectId) == null)
            {
                return NotFound(new DocumentContainerGetChildResponse(), restriction);
            }

            return Run(new DocumentContainerGetChildResponse(), restriction, r => r.NewCoreObjectId = this.model.Add(new DocumentObject
            {
                Parent = this.model.Get<ModelObject>(request.CoreObjectId),
                Document = this.Documents(request.CoreObjectId).First(x => x.Data.DocumentGuid == request.DocumentGuid)
            }).Id);
        }

        public DocumentContainerCanCreateChildResponse DocumentContainerCanCreateChild(DocumentContainerCanCreateChildRequest request) => Can(new DocumentContainerCanCreateChildResponse(), request.CoreObjectId, this.CreateRestriction(request));

        public MessageResponse<DocumentContainerCanCreateChildResponse> DocumentContainerCanCreateChildWithStream(StreamedMessageRequest<DocumentContainerCanCreateChildRequest> request)
        {
            DocumentContainerCanCreateChildRequest header = request.Deserialize().Header;
            return new MessageResponse<DocumentContainerCanCreateChildResponse> { Header = Can(new DocumentContainerCanCreateChildResponse(), header.CoreObjectId, this.CreateRestriction(header)) }.Serialize();
        }

        public MessageResponse<DocumentContainerCreateChildResponse> DocumentContainerCreateChild(StreamedMessageRequest<DocumentContainerCreateChildRequest> request)
        {
            DocumentContainerCreateChildRequest header = request.Deserialize().Header;
            return new MessageResponse<DocumentContainerCreateChildResponse>
            {
                Header = Run(new DocumentContainerCreateChildResponse(), this.CreateRestriction(header), r =>
                {
                    StoredDocument document = new StoredDocument { Data = new DocumentInfoData { DocumentGuid = Guid.NewGuid(), DisplayName = header.DocumentName, Suffix = header.DocumentSuffix }, Content = ReadAll(request.Body) };
                    this.Documents(header.CoreObjectId).Add(document);
                    r.DocumentGuid = document.Data.DocumentGuid;
                })
            }.Serialize();
        }

        public DocumentContainerCanDeleteChildResponse DocumentContainerCanDeleteChild(DocumentContainerCanDeleteChildRequest request) => Can(new DocumentContainerCanDeleteChildResponse(), request.CoreObjectId, this.DocumentRestriction(request.CoreObjectId, request.DocumentGuid));

        public DocumentContainerDeleteChildResponse DocumentContainerDeleteChild(DocumentContainerDeleteChildRequest request)
        {
            return Run(new DocumentContainerDeleteChildResponse(), this.DocumentRestriction(request.CoreObjectId, request.DocumentGuid), r => this.Documents(request.CoreObjectId).RemoveAll(x => x.Data.DocumentGuid == request.DocumentGuid));
        }

        public DocumentContainerCanCopyFromResponse DocumentContainerCanCopyFrom(DocumentContainerCanCopyFromRequest request) => Can(new DocumentContainerCanCopyFromResponse(), request.CoreObjectId, this.CopyRestriction(request.CoreObjectId, request.CoreObjectPath.DocumentGuid));

        public DocumentContainerCopyFromResponse DocumentContainerCopyFrom(DocumentContainerCopyFromRequest request)
        {
            return Run(new DocumentContainerCopyFromResponse(), this.CopyRestriction(request.CoreObjectId, request.CoreObjectPath.DocumentGuid), r => r.LkGuid = this.AddDocument(request.CoreObjectId, request.CoreObjectPath.DocumentGuid, null));
        }

        public DocumentContainerCanMoveFromResponse DocumentContainerCanMoveFrom(DocumentContainerCanMoveFromRequest request) => Can(new DocumentContainerCanMoveFromResponse(), request.CoreObjectId, this.CopyRestriction(request.CoreObjectId, request.CoreObjectPath.DocumentGuid));

        // The moved document keeps its guid and content.
        public DocumentContainerMoveFromResponse DocumentContainerMoveFrom(DocumentContainerMoveFromRequest request)
        {
            return Run(new DocumentContainerMoveFromResponse(), this.CopyRestriction(request.CoreObjectId, request.CoreObjectPath.DocumentGuid), r =>
            {
                StoredDocument document = this.FindDocument(request.CoreObjectPath.DocumentGuid);
                this.documents.Values.Single(x => x.Contains(document)).Remove(document);
                this.Documents(request.CoreObjectId).Add(document);
                r.LkGuid = document.Data.DocumentGuid;
            });
        }

        public DocumentContainerCanCreateShortcutResponse DocumentContainerCanCreateShortcut(DocumentContainerCanCreateShortcutRequest request) => Can(new DocumentContainerCanCreateShortcutResponse(), request.CoreObjectId, this.CopyRestriction(request.CoreObjectId, ShortcutTarget(request)));

        // A shortcut is a document named as the one DOCUMENT_SOURCE_FILE_NAME gives the guid of, its Uri that guid.
        public DocumentContainerCreateShortcutResponse DocumentContainerCreateShortcut(DocumentContainerCreateShortcutRequest request)
        {
            return Run(new DocumentContainerCreateShortcutResponse(), this.CopyRestriction(request.CoreObjectId, ShortcutTarget(request)), r => r.DocumentGuid = this.AddDocument(request.CoreObjectId, ShortcutTarget(request), ShortcutTarget(request).ToString()));
        }

        public DocumentCanGetContentResponse DocumentCanGetContent(DocumentCanGetContentRequest request) => Can(new DocumentCanGetContentResponse(), request.CoreObjectId, this.Missing<DocumentObject>(request.CoreObjectId));

        public StreamedMessageResponse<DocumentGetContentResponse> DocumentGetContent(MessageRequest<DocumentGetContentRequest> request)
        {
            Guid id = request.Deserialize().Header.CoreObjectId;
            return Streamed(new DocumentGetContentResponse(), this.Missing<DocumentObject>(id), () => this.model.Get<DocumentObject>(id).Document.Content);
        }

        public DocumentCanSetContentResponse DocumentCanSetContent(DocumentCanSetContentRequest request) => Can(new DocumentCanSetContentResponse(), request.CoreObjectId, this.Missing<DocumentObject>(request.CoreObjectId));

        public MessageResponse<DocumentCanSetContentResponse> DocumentCanSetContentWithStream(StreamedMessageRequest<DocumentCanSetContentRequest> request)
        {
            Guid id = request.Deserialize().Header.CoreObjectId;
            return new MessageResponse<DocumentCanSetContentResponse> { Header = Can(new DocumentCanSetContentResponse(), id, this.Missing<DocumentObject>(id)) }.Serialize();
        }

        public MessageResponse<DocumentSetContentResponse> DocumentSetContent(StreamedMessageRequest<DocumentSetContentRequest> request)
        {
            Guid id = request.Deserialize().Header.CoreObjectId;
            return new MessageResponse<DocumentSetContentResponse> { Header = Run(new DocumentSetContentResponse(), this.Missing<DocumentObject>(id), r => this.model.Get<DocumentObject>(id).Document.Content = ReadAll(request.Body)) }.Serialize();
        }

        public DocumentCanEditResponse DocumentCanEdit(DocumentCanEditRequest request) => Can(new DocumentCanEditResponse(), request.CoreObjectId, this.EditRestriction(request));

        // DOCUMENT_NAME and DOCUMENT_SUFFIX, the keys a document is created with, rename it.
        public DocumentEditResponse DocumentEdit(DocumentEditRequest request)
        {
            return Run(new DocumentEditResponse(), this.EditRestriction(request), r =>
            {
                DocumentInfoData data = this.model.Get<DocumentObject>(request.CoreObjectId).Document.Data;
                if (request.Key == WellKnownEditKeys.Document.Name)
                {
                    data.DisplayName = (string)request.Value;
                }
                else
                {
                    data.Suffix = (string)request.Value;
                }
            });
        }

        private List<StoredDocument> Documents(Guid containerId)
        {
            Guid owner = this.model.Get<ModelObject>(containerId).Parent.Id;
            if (!this.documents.TryGetValue(owner, out List<StoredDocument> list))
            {
                list = this.documents[owner] = new List<StoredDocument>();
            }

            return list;
        }

        private string DocumentRestriction(Guid containerId, Guid documentGuid)
        {
            return this.Missing<DocumentContainerObject>(containerId) ?? (this.Documents(containerId).Any(x => x.Data.DocumentGuid == documentGuid) ? null : $"There is no document {documentGuid}.");
        }

        private string CreateRestriction(DocumentContainerCreateChildRequest request)
        {
            return this.Missing<DocumentContainerObject>(request.CoreObjectId) ?? (string.IsNullOrEmpty(request.DocumentName) ? "No document name was given."
                : this.Documents(request.CoreObjectId).Any(x => x.Data.DisplayName == request.DocumentName && x.Data.Suffix == request.DocumentSuffix) ? $"There is a document {request.DocumentName}.{request.DocumentSuffix} already." : null);
        }

        private StoredDocument FindDocument(Guid documentGuid) => this.documents.Values.SelectMany(x => x).FirstOrDefault(x => x.Data.DocumentGuid == documentGuid);

        private static Guid ShortcutTarget(ParameterRequest request)
        {
            return request.Parameters.TryGetValue(WellKnownEditKeys.Document.SourceFileName, out object target) && Guid.TryParse(target as string, out Guid guid) ? guid : Guid.Empty;
        }

        // A container holds no two documents of one name, so a document is not copied or moved into its own container.
        private string CopyRestriction(Guid containerId, Guid documentGuid)
        {
            StoredDocument source = this.FindDocument(documentGuid);
            return this.Missing<DocumentContainerObject>(containerId) ?? (source == null ? $"There is no document {documentGuid}."
                : this.Documents(containerId).Any(x => x.Data.DisplayName == source.Data.DisplayName && x.Data.Suffix == source.Data.Suffix) ? $"There is a document {source.Data.DisplayName}.{source.Data.Suffix} already." : null);
        }

        private Guid AddDocument(Guid containerId, Guid sourceGuid, string uri)
        {
            StoredDocument source = this.FindDocument(sourceGuid);
            StoredDocument document = new StoredDocument { Data = new DocumentInfoData { DocumentGuid = Guid.NewGuid(), DisplayName = source.Data.DisplayName, Suffix = source.Data.Suffix, Uri = uri }, Content = source.Content };
            this.Documents(containerId).Add(document);
            return document.Data.DocumentGuid;
        }

        private string EditRestriction(DocumentEditRequest request)
        {
            return this.Missing<DocumentObject>(request.CoreObjectId) ?? (request.Key != WellKnownEditKeys.Document.Name && request.Key != WellKnownEditKeys.Document.Suffix ? $"The document has no editable property {request.Key}."
                : string.IsNullOrEmpty(request.Value as string) ? $"No {request.Key} was given." : null);
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private readonly Dictionary<Guid, Dictionary<string, object>> thumbnailParameters = new Dictionary<Guid, Dictionary<string, object>>();

        private string Missing<T>(Guid id) where T : ModelObject
        {
            return this.model.Get<T>(id) == null ? $"There is no {typeof(T).Name.Replace("Object", string.Empty)} {id}." : null;
        }

        private T AddChild<T>(T response, Guid parentId, ModelObject child, [CallerMemberName] string method = null) where T : CoreObjectResponse
        {
            return Run(response, this.Missing<ModelObject>(parentId), r =>
            {
                child.Parent = this.model.Get<ModelObject>(parentId);
                r.NewCoreObjectId = this.model.Add(child).Id;
            }, method);
        }

        private T Begin<T>(T response, Guid id, string restriction, [CallerMemberName] string method = null) where T : SynchronizedOperationResponse
        {
            return Run(response, restriction, r => r.SynchronizedOperation = this.BeginOperation(id), method);
        }

        private TResult End<TResult>(EndOperationRequest request, TResult result)
        {
            this.operations.Remove(request.OperationGuid);
            return result;
        }

        private string SettingRestriction(Guid id, string key, bool set)
        {
            return this.Missing<SettingContainerObject>(id) ?? (string.IsNullOrEmpty(key) ? "No setting key was given."
                : set || this.settings.ContainsKey(key) ? null : $"There is no setting {key}.");
        }

        private string FileRestriction(Guid id, string path)
        {
            return this.Missing<FileHandlerObject>(id) ?? (File.Exists(path) ? null : $"There is no file {path}.");
        }

        private string DirectoryRestriction(FileHandlerSetContentRequest request)
        {
            string directory = Path.GetDirectoryName(FilePath(request.FilePath, request.Uri, request.FileName));
            return this.Missing<FileHandlerObject>(request.CoreObjectId) ?? (Directory.Exists(directory) ? null : $"There is no directory {directory}.");
        }

        private static string FilePath(string path, string uri, string name)
        {
            if (!string.IsNullOrEmpty(path))
            {
                return path;
            }

            return Path.Combine(Uri.TryCreate(uri, UriKind.Absolute, out Uri directory) && directory.IsFile ? directory.LocalPath : uri ?? string.Empty, name ?? string.Empty);
        }

        private static FileData FileData(string path, string uri)
        {
            FileInfo file = new FileInfo(path);
            return new FileData { Name = file.Name, Path = file.FullName, Uri = uri, Size = (ulong)file.Length, LastChangedDate = (ulong)file.LastWriteTimeUtc.Ticks };
        }

        private string PricelistRestriction(ElementPricelistContainerGetChildRequest request)
        {
            return this.Missing<ElementPricelistContainerObject>(request.CoreObjectId)
                ?? (this.configurations.Values.Any(x => x.Data.Guid == request.ChildGuid) ? null : $"There is no element pricelist {request.ChildGuid}.");
        }

        private static byte[] Thumbnail(Dictionary<string, object> parameters, Dictionary<string, string> values)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            parameters.TryGetValue(WellKnownParameterKeys.ElementPricelist.Thumbnail.Width, out object width);
            parameters.TryGetValue(WellKnownParameterKeys.ElementPricelist.Thumbnail.Height, out object height);
            return Encoding.UTF8.GetBytes($"{width}x{height}\n" + string.Concat(values.Select(x => $"{x.Key}={x.Value}\n")));
        }

        private string Tree(Guid id)
        {
            ConfiguratorObject configurator = this.model.Get<ConfiguratorObject>(id);
            return $"STEP={configurator.Step}\n" + string.Concat(configurator.Values.Select(x => $"{x.Key}={x.Value}\n"));
        }

        private NextVisualTreeData Step(Guid id, int by)
        {
            this.model.Get<ConfiguratorObject>(id).Step += by;
            return new NextVisualTreeData { Status = WellKnownVisualTreeGotoStatus.NoError };
        }

        private string PreviousRestriction(Guid id)
        {
            return this.Missing<ConfiguratorObject>(id) ?? (this.model.Get<ConfiguratorObject>(id).Step == 0 ? "The configurator is at its first step." : null);
        }

        private string UpdateRestriction(ElementPricelistConfiguratorUpdateVisualTreeRequest request)
        {
            return this.Missing<ConfiguratorObject>(request.CoreObjectId) ?? (string.IsNullOrEmpty(request.SenderId) ? "No sender id was given." : null);
        }

        private string PreviewRestriction(ElementPricelistConfiguratorGetPreviewImageRequest request)
        {
            return this.Missing<ConfiguratorObject>(request.CoreObjectId)
                ?? (this.model.Get<ConfiguratorObject>(request.CoreObjectId).Values.ContainsKey(request.PreviewImageName ?? string.Empty) ? null : $"There is no preview {request.PreviewImageName}.");
        }

        private List<IElementPricelistConfiguratorPrice> Prices(Guid id)
        {
            return this.model.Get<ConfiguratorObject>(id).Values
                .Where(x => double.TryParse(x.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double _))
                .Select(x => (IElementPricelistConfiguratorPrice)new ElementPricelistConfiguratorPrice { Description = x.Key, Value = double.Parse(x.Value, CultureInfo.InvariantCulture), Price = x.Value })
                .ToList();
        }

        private string PriceRestriction(Guid id)
        {
            return this.Missing<ConfiguratorObject>(id) ?? (this.Prices(id).Count == 0 ? "No value of the configuration is a price." : null);
        }

        private string SaveRestriction(Guid id)
        {
            return this.Missing<ConfiguratorObject>(id) ?? (this.model.Get<ConfiguratorObject>(id).Values.Count == 0 ? "Nothing is configured yet." : null);
        }

        // Saves the configuration to the configurator's elevation; the element pricelist catalogue lists it.
        private SavedConfiguration Save(Guid id)
        {
            ConfiguratorObject configurator = this.model.Get<ConfiguratorObject>(id);
            if (!this.configurations.TryGetValue(configurator.Parent.Id, out SavedConfiguration saved))
            {
                saved = this.configurations[configurator.Parent.Id] = new SavedConfiguration { Data = new ElementPricelistInfoData { Guid = Guid.NewGuid(), IsPublished = true, Path = configurator.Parent.Id.ToString() } };
            }

            saved.Data.VersionGuid = Guid.NewGuid();
            saved.Data.Name = string.Join(", ", configurator.Values.Select(x => $"{x.Key}={x.Value}"));
            saved.Step = configurator.Step;
            saved.Values = new Dictionary<string, string>(configurator.Values);

            // the configured WIDTH and HEIGHT are the elevation's size
            ElevationInfoData elevation = ((ElevationObject)configurator.Parent).Data;
            elevation.Width = saved.Values.TryGetValue("WIDTH", out string width) && double.TryParse(width, NumberStyles.Float, CultureInfo.InvariantCulture, out double w) ? w : elevation.Width;
            elevation.Height = saved.Values.TryGetValue("HEIGHT", out string height) && double.TryParse(height, NumberStyles.Float, CultureInfo.InvariantCulture, out double h) ? h : elevation.Height;
            return saved;
        }

        private static T Run<T>(T response, string restriction, Action<T> action, [CallerMemberName] string method = null) where T : BaseResponse
        {
            if (restriction != null)
            {
                return Fail(response, restriction, method);
            }

            action(response);
            return Ok(response);
        }

        private static T NotFound<T>(T response, string message, [CallerMemberName] string method = null) where T : BaseResponse
        {
            ((LastErrorInfo)Fail(response, message, method).LastErrorInfo).ErrorType = WellKnownErrorType.ChildNotFound;
            return response;
        }

        private static StreamedMessageResponse<T> Streamed<T>(T header, string restriction, Func<byte[]> body, [CallerMemberName] string method = null) where T : BaseResponse
        {
            byte[] content = restriction == null ? body() : new byte[0];
            return new StreamedMessageResponse<T> { Header = restriction == null ? Ok(header) : Fail(header, restriction, method), Body = new MemoryStream(content) }.Serialize();
        }
    }
}
