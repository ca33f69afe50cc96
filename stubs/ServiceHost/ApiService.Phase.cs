// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): a phase's own properties,
// its elevations (list, open, create, delete to and restore from the recycle bin, copy, move, reorder, sort), an
// elevation's properties, edit modes, instances, prices, texts, history and machinings, and its outputs (thumbnail,
// drawing and element drawing as blank PNG images of the requested size, GDZ, 3D, parts list and information as
// plain text documents naming the elevation and the request), each answer computed from the request and the Model.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using ElevationType = Telmelia.Lk.Api.Shared.Contracts.Data.ElevationType;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        /// <summary>
        /// The GDZ check accepts only these five format names, and the stub uses the format for
        /// nothing else. ElevationGetGdz returns the same plain text document whichever of them is
        /// asked for, and the format shows up only as one of its parameter lines.
        /// </summary>
        private static readonly string[] GdzFormats = { "ACIS_SAT", "WAVEFRONT_OBJ", "PARASOLID_XT", "STEP", "IGES" };

        /// <summary>
        /// The stub can set only these five elevation properties, and each value is converted with
        /// the invariant culture. CreateRestriction and KeyRestriction refuse any other key with a
        /// message. The Amount entry goes through SetAmount, so it adds or drops instances rather
        /// than only storing the number.
        /// </summary>
        private static readonly Dictionary<string, Action<ElevationObject, object>> ElevationKeys = new Dictionary<string, Action<ElevationObject, object>>
        {
            { WellKnownEditKeys.Elevation.Name, (e, v) => e.Data.Number = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Elevation.UserDescription, (e, v) => e.Data.UserDescription = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Elevation.ModelDescription, (e, v) => e.Data.ModelDescription = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Elevation.Alternative, (e, v) => e.Data.IsAlternative = Convert.ToBoolean(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Elevation.Amount, (e, v) => SetAmount(e, Convert.ToInt32(v, CultureInfo.InvariantCulture)) }
        };

        private static readonly Dictionary<string, Action<ElevationInstanceInfoData, object>> InstanceKeys = new Dictionary<string, Action<ElevationInstanceInfoData, object>>
        {
            { WellKnownEditKeys.ElevationInstance.Description, (d, v) => d.Description = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.ElevationInstance.LocationInObject, (d, v) => d.LocationInObject = Convert.ToString(v, CultureInfo.InvariantCulture) }
        };

        private readonly List<ElevationObject> elevations = new List<ElevationObject>();

        public PhaseCanEditResponse PhaseCanEdit(PhaseCanEditRequest request) => Can(new PhaseCanEditResponse(), request.CoreObjectId, this.PhaseEditRestriction(request));

        public PhaseEditResponse PhaseEdit(PhaseEditRequest request)
        {
            return Run(new PhaseEditResponse(), this.PhaseEditRestriction(request), r =>
            {
                PhaseInfoData data = this.model.Get<PhaseObject>(request.CoreObjectId).Data;
                string value = Convert.ToString(request.Value, CultureInfo.InvariantCulture);
                if (request.Key == WellKnownEditKeys.Phase.Name)
                {
                    data.Name = value;
                }
                else
                {
                    data.Description = value;
                }
            });
        }

        public GetElevationInfosResponse GetElevationInfos(GetElevationInfosRequest request)
        {
            return Run(new GetElevationInfosResponse(), this.Missing<PhaseObject>(request.CoreObjectId), r => r.Infos = this.Elevations(request.CoreObjectId).Select(x => x.Data).ToList());
        }

        public PhaseGetLivingChildrenInfosResponse PhaseGetLivingChildrenInfos(PhaseGetLivingChildrenInfosRequest request)
        {
            return Run(new PhaseGetLivingChildrenInfosResponse(), this.Missing<PhaseObject>(request.CoreObjectId), r => r.childrenInfoData = this.Elevations(request.CoreObjectId).Where(x => !x.Data.IsInRecycleBin).Select(x => x.Data).ToList());
        }

        public PhaseGetChildInfoResponse PhaseGetChildInfo(PhaseGetChildInfoRequest request)
        {
            return Run(new PhaseGetChildInfoResponse(), this.Missing<PhaseObject>(request.CoreObjectId), r => r.ElevationInfoData = this.Elevation(request.CoreObjectId, Own(request.CoreObjectPath))?.Data);
        }

        public PhaseCanGetChildResponse PhaseCanGetChild(PhaseCanGetChildRequest request) => Can(new PhaseCanGetChildResponse(), request.CoreObjectId, this.ElevationRestriction(request.CoreObjectId, Own(request)));

        public GetElevationResponse GetElevation(GetElevationRequest request)
        {
            return this.Open(new GetElevationResponse(), this.ElevationRestriction(request.CoreObjectId, Own(request)), () => this.Elevation(request.CoreObjectId, Own(request)));
        }

        public PhaseCanGetChildrenResponse PhaseCanGetChildren(PhaseCanGetChildrenRequest request) => Can(new PhaseCanGetChildrenResponse(), request.CoreObjectId, this.PathsRestriction(request.CoreObjectId, request.ChildPaths));

        public PhaseGetChildrenResponse PhaseGetChildren(PhaseGetChildrenRequest request)
        {
            string restriction = this.PathsRestriction(request.CoreObjectId, request.ChildPaths);
            List<ElevationObject> children = restriction != null ? null : request.ChildPaths == null || request.ChildPaths.Count == 0 ? this.Elevations(request.CoreObjectId) : request.ChildPaths.Select(x => this.Elevation(request.CoreObjectId, Own(x))).ToList();
            return restriction != null ? NotFound(new PhaseGetChildrenResponse(), restriction) : Ok(new PhaseGetChildrenResponse { CoreObjectIdCoreInfoDataPairs = children.Select(x => new CoreObjectIdCoreInfoDataPair { CoreObjectId = this.model.Open(x), CoreInfoData = x.Data }).ToList() });
        }

        public PhaseCanCreateChildResponse PhaseCanCreateChild(PhaseCanCreateChildRequest request) => Can(new PhaseCanCreateChildResponse(), request.CoreObjectId, this.CreateRestriction(request));

        public PhaseCreateChildResponse PhaseCreateChild(PhaseCreateChildRequest request)
        {
            return Run(new PhaseCreateChildResponse(), this.CreateRestriction(request), r =>
            {
                ElevationObject elevation = new ElevationObject
                {
                    Parent = this.model.Get<PhaseObject>(request.CoreObjectId),
                    Data = new ElevationInfoData
                    {
                        ElevationGuid = Guid.NewGuid(),
                        VersionGuid = Guid.NewGuid(),
                        Number = (this.Elevations(request.CoreObjectId).Count + 1).ToString(CultureInfo.InvariantCulture),
                        Type = new ElevationType { Id = WellKnownElevationTypes.Standard, Name = "Standard" },
                        CreatedDateTime = DateTime.Now,
                        LastChangedDateTime = DateTime.Now
                    }
                };
                SetAmount(elevation, 1);
                foreach (KeyValuePair<string, object> parameter in request.Parameters ?? new Dictionary<string, object>())
                {
                    ElevationKeys[parameter.Key](elevation, parameter.Value);
                }

                r.LkGuid = this.AddElevation(request.CoreObjectId, elevation);
            });
        }

        public PhaseCanDeleteChildResponse PhaseCanDeleteChild(PhaseCanDeleteChildRequest request) => Can(new PhaseCanDeleteChildResponse(), request.CoreObjectId, this.ElevationRestriction(request.CoreObjectId, Own(request.CoreObjectPath)));

        public PhaseDeleteChildResponse PhaseDeleteChild(PhaseDeleteChildRequest request)
        {
            string restriction = this.ElevationRestriction(request.CoreObjectId, Own(request.CoreObjectPath));
            return restriction != null ? NotFound(new PhaseDeleteChildResponse(), restriction) : Run(new PhaseDeleteChildResponse(), null, r => this.DeleteElevation(request.CoreObjectId, Own(request.CoreObjectPath), request.ForceDelete, null));
        }

        public PhaseCanDeleteChildrenResponse PhaseCanDeleteChildren(PhaseCanDeleteChildrenRequest request) => Can(new PhaseCanDeleteChildrenResponse(), request.CoreObjectId, this.PathsRestriction(request.CoreObjectId, request.Elevations));

        public PhaseDeleteChildrenResponse PhaseDeleteChildren(PhaseDeleteChildrenRequest request)
        {
            return Run(new PhaseDeleteChildrenResponse(), this.Missing<PhaseObject>(request.CoreObjectId), r =>
            {
                DeleteChildrenData data = new DeleteChildrenData { PermanentlyDeleted = new List<Guid>(), InRecycleBin = new List<Guid>(), Skipped = new List<Guid>() };
                foreach (ICoreObjectPath path in request.Elevations ?? new List<ICoreObjectPath>())
                {
                    this.DeleteElevation(request.CoreObjectId, Own(path), request.ForceDelete, data);
                }

                r.DeleteChildrenData = data;
            });
        }

        public PhaseCanRestoreChildResponse PhaseCanRestoreChild(PhaseCanRestoreChildRequest request) => Can(new PhaseCanRestoreChildResponse(), request.CoreObjectId, this.RestoreRestriction(request));

        public PhaseRestoreChildResponse PhaseRestoreChild(PhaseRestoreChildRequest request)
        {
            return Run(new PhaseRestoreChildResponse(), this.RestoreRestriction(request), r => this.Elevation(request.CoreObjectId, request.ChildGuid).Data.IsInRecycleBin = false);
        }

        public PhaseCanCopyFromResponse PhaseCanCopyFrom(PhaseCanCopyFromRequest request) => Can(new PhaseCanCopyFromResponse(), request.CoreObjectId, this.SourceRestriction(request.CoreObjectId, request.CoreObjectPath, false));

        public PhaseCopyFromResponse PhaseCopyFrom(PhaseCopyFromRequest request)
        {
            return Run(new PhaseCopyFromResponse(), this.SourceRestriction(request.CoreObjectId, request.CoreObjectPath, false), r =>
            {
                ElevationObject source = this.elevations.First(x => x.Data.ElevationGuid == Own(request.CoreObjectPath));
                ElevationObject copy = new ElevationObject { Parent = this.model.Get<PhaseObject>(request.CoreObjectId), Data = Clone(source.Data), Machinings = source.Machinings };
                copy.Data.ElevationGuid = Guid.NewGuid();
                copy.Data.VersionGuid = Guid.NewGuid();
                copy.Data.IsInRecycleBin = false;
                SetAmount(copy, source.Instances.Count);
                r.LkGuid = this.AddElevation(request.CoreObjectId, copy);
            });
        }

        public PhaseCanMoveFromResponse PhaseCanMoveFrom(PhaseCanMoveFromRequest request) => Can(new PhaseCanMoveFromResponse(), request.CoreObjectId, this.SourceRestriction(request.CoreObjectId, request.CoreObjectPath, true));

        public PhaseMoveFromResponse PhaseMoveFrom(PhaseMoveFromRequest request)
        {
            return Run(new PhaseMoveFromResponse(), this.SourceRestriction(request.CoreObjectId, request.CoreObjectPath, true), r =>
            {
                ElevationObject source = this.elevations.First(x => x.Data.ElevationGuid == Own(request.CoreObjectPath));
                this.elevations.Remove(source);
                source.Parent = this.model.Get<PhaseObject>(request.CoreObjectId);
                r.LkGuid = this.AddElevation(request.CoreObjectId, source);
            });
        }

        public PhaseCanReorderChildResponse PhaseCanReorderChild(PhaseCanReorderChildRequest request) => Can(new PhaseCanReorderChildResponse(), request.CoreObjectId, this.ReorderRestriction(request));

        public PhaseReorderChildResponse PhaseReorderChild(PhaseReorderChildRequest request)
        {
            return Run(new PhaseReorderChildResponse(), this.ReorderRestriction(request), r =>
            {
                ElevationObject source = this.Elevation(request.CoreObjectId, request.SourceChild);
                this.elevations.Remove(source);
                this.elevations.Insert(this.elevations.IndexOf(this.Elevation(request.CoreObjectId, request.TargetChild)) + (request.ChildReorderBehavior == ChildReorderBehavior.Under ? 1 : 0), source);
            });
        }

        public PhaseCanSortChildrenResponse PhaseCanSortChildren(PhaseCanSortChildrenRequest request) => Can(new PhaseCanSortChildrenResponse(), request.CoreObjectId, this.SortRestriction(request));

        public PhaseSortChildrenResponse PhaseSortChildren(PhaseSortChildrenRequest request)
        {
            return Run(new PhaseSortChildrenResponse(), this.SortRestriction(request), r =>
            {
                List<ElevationObject> sorted = this.Elevations(request.CoreObjectId).OrderBy(x => x.Data.Number, StringComparer.CurrentCultureIgnoreCase).ToList();
                if (request.SortChildrenBehavior == SortChildrenBehavior.NameDescending)
                {
                    sorted.Reverse();
                }

                this.elevations.RemoveAll(sorted.Contains);
                this.elevations.AddRange(sorted);
            });
        }

        public ElevationCanEditResponse ElevationCanEdit(ElevationCanEditRequest request) => Can(new ElevationCanEditResponse(), request.CoreObjectId, this.KeyRestriction<ElevationObject>(request.CoreObjectId, request.Key, ElevationKeys.Keys));

        public ElevationEditResponse ElevationEdit(ElevationEditRequest request)
        {
            return Run(new ElevationEditResponse(), this.KeyRestriction<ElevationObject>(request.CoreObjectId, request.Key, ElevationKeys.Keys), r =>
            {
                ElevationObject elevation = this.model.Get<ElevationObject>(request.CoreObjectId);
                Change(elevation, () => ElevationKeys[request.Key](elevation, request.Value));
            });
        }

        public ElevationCanGetEditModesResponse ElevationCanGetEditModes(ElevationCanGetEditModesRequest request) => Can(new ElevationCanGetEditModesResponse(), request.CoreObjectId, this.EditModesRestriction(request));

        public ElevationGetEditModesResponse ElevationGetEditModes(ElevationGetEditModesRequest request)
        {
            // Edit modes here are just the editable keys of ElevationKeys, in the order the
            // dictionary enumerates them. Each gets its position as its Id, 0 to 4, and all of
            // them share one category 0 named Elevation. EditModesRestriction accepts only
            // category -1 or 0.
            return Run(new ElevationGetEditModesResponse(), this.EditModesRestriction(request), r => r.ElevationEditModes = ElevationKeys.Keys
                .Select((key, index) => (IElevationEditMode)new ElevationEditMode { Id = index, Name = key, Category = new ElevationEditModeCategory { Id = 0, Name = "Elevation" } }).ToList());
        }

        public GetElevationInstanceInfosResponse GetElevationInstanceInfos(GetElevationInstanceInfosRequest request)
        {
            return Run(new GetElevationInstanceInfosResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.Infos = this.model.Get<ElevationObject>(request.CoreObjectId).Instances.Select(x => x.Data).ToList());
        }

        public ElevationGetLivingChildrenInfosResponse ElevationGetLivingChildrenInfos(ElevationGetLivingChildrenInfosRequest request)
        {
            return Run(new ElevationGetLivingChildrenInfosResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.childrenInfoData = this.model.Get<ElevationObject>(request.CoreObjectId).Instances.Select(x => x.Data).ToList());
        }

        public ElevationCanGetChildResponse ElevationCanGetChild(ElevationCanGetChildRequest request) => Can(new ElevationCanGetChildResponse(), request.CoreObjectId, this.InstanceRestriction(request.CoreObjectId, request.ElevationInstanceGuid));

        public GetElevationInstanceResponse GetElevationInstance(GetElevationInstanceRequest request)
        {
            return this.Open(new GetElevationInstanceResponse(), this.InstanceRestriction(request.CoreObjectId, request.ElevationInstanceGuid), () => this.Instance(request.CoreObjectId, request.ElevationInstanceGuid));
        }

        public ElevationGetChildrenResponse ElevationGetChildren(ElevationGetChildrenRequest request)
        {
            string restriction = this.Missing<ElevationObject>(request.CoreObjectId) ?? request.ChildPaths?.Select(x => this.InstanceRestriction(request.CoreObjectId, x.ElevationInstanceGuid)).FirstOrDefault(x => x != null);
            return restriction != null ? NotFound(new ElevationGetChildrenResponse(), restriction) : Ok(new ElevationGetChildrenResponse
            {
                CoreObjectIdCoreInfoDataPairs = this.model.Get<ElevationObject>(request.CoreObjectId).Instances
                    .Where(x => request.ChildPaths == null || request.ChildPaths.Count == 0 || request.ChildPaths.Any(path => path.ElevationInstanceGuid == x.Data.Guid))
                    .Select(x => new CoreObjectIdCoreInfoDataPair { CoreObjectId = this.model.Open(x), CoreInfoData = x.Data }).ToList()
            });
        }

        public ElevationCanCreateChildResponse ElevationCanCreateChild(ElevationCanCreateChildRequest request) => Can(new ElevationCanCreateChildResponse(), request.CoreObjectId, this.AmountRestriction(request));

        public ElevationCanCreateChildrenResponse ElevationCanCreateChildren(ElevationCanCreateChildrenRequest request) => Can(new ElevationCanCreateChildrenResponse(), request.CoreObjectId, this.AmountRestriction(request));

        public ElevationCreateChildrenResponse ElevationCreateChildren(ElevationCreateChildrenRequest request)
        {
            return Run(new ElevationCreateChildrenResponse(), this.AmountRestriction(request), r =>
            {
                ElevationObject elevation = this.model.Get<ElevationObject>(request.CoreObjectId);
                int count = elevation.Instances.Count;
                Change(elevation, () => SetAmount(elevation, count + request.Amount));
                r.LkGuids = elevation.Instances.Skip(count).Select(x => x.Data.Guid).ToList();
            });
        }

        public ElevationCanDeleteChildResponse ElevationCanDeleteChild(ElevationCanDeleteChildRequest request) => Can(new ElevationCanDeleteChildResponse(), request.CoreObjectId, this.InstanceRestriction(request.CoreObjectId, request.ChildGuid));

        public ElevationDeleteChildResponse ElevationDeleteChild(ElevationDeleteChildRequest request)
        {
            return Run(new ElevationDeleteChildResponse(), this.InstanceRestriction(request.CoreObjectId, request.ChildGuid), r => this.DeleteInstances(request.CoreObjectId, new List<Guid> { request.ChildGuid }));
        }

        public ElevationCanDeleteChildrenResponse ElevationCanDeleteChildren(ElevationCanDeleteChildrenRequest request) => Can(new ElevationCanDeleteChildrenResponse(), request.CoreObjectId, this.InstancesRestriction(request));

        public ElevationDeleteChildrenResponse ElevationDeleteChildren(ElevationDeleteChildrenRequest request)
        {
            return Run(new ElevationDeleteChildrenResponse(), this.InstancesRestriction(request), r => this.DeleteInstances(request.CoreObjectId, request.Children));
        }

        public ElevationInstanceCanEditResponse ElevationInstanceCanEdit(ElevationInstanceCanEditRequest request) => Can(new ElevationInstanceCanEditResponse(), request.CoreObjectId, this.KeyRestriction<ElevationInstanceObject>(request.CoreObjectId, request.Key, InstanceKeys.Keys));

        public ElevationInstanceEditResponse ElevationInstanceEdit(ElevationInstanceEditRequest request)
        {
            return Run(new ElevationInstanceEditResponse(), this.KeyRestriction<ElevationInstanceObject>(request.CoreObjectId, request.Key, InstanceKeys.Keys), r => InstanceKeys[request.Key](this.model.Get<ElevationInstanceObject>(request.CoreObjectId).Data, request.Value));
        }

        public ElevationCanGetThumbnailResponse ElevationCanGetThumbnail(ElevationCanGetThumbnailRequest request) => Can(new ElevationCanGetThumbnailResponse(), request.CoreObjectId, this.ImageRestriction<ElevationObject>(request));

        public StreamedMessageResponse<ElevationGetThumbnailResponse> ElevationGetThumbnail(MessageRequest<ElevationGetThumbnailRequest> request)
        {
            ElevationGetThumbnailRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetThumbnailResponse(), this.ImageRestriction<ElevationObject>(header), () => Image(header.Parameters));
        }

        public ElevationCanGetDrawingResponse ElevationCanGetDrawing(ElevationCanGetDrawingRequest request) => Can(new ElevationCanGetDrawingResponse(), request.CoreObjectId, this.ImageRestriction<ElevationObject>(request));

        public StreamedMessageResponse<ElevationGetDrawingResponse> ElevationGetDrawing(MessageRequest<ElevationGetDrawingRequest> request)
        {
            ElevationGetDrawingRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetDrawingResponse { Values = BoundingBox(header.Parameters) }, this.ImageRestriction<ElevationObject>(header), () => Image(header.Parameters));
        }

        public ElevationCanGetElementDrawingResponse ElevationCanGetElementDrawing(ElevationCanGetElementDrawingRequest request) => Can(new ElevationCanGetElementDrawingResponse(), request.CoreObjectId, this.ImageRestriction<ElevationInstanceObject>(request));

        public StreamedMessageResponse<ElevationGetElementDrawingResponse> ElevationGetElementDrawing(MessageRequest<ElevationGetElementDrawingRequest> request)
        {
            ElevationGetElementDrawingRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetElementDrawingResponse { Values = BoundingBox(header.Parameters) }, this.ImageRestriction<ElevationInstanceObject>(header), () => Image(header.Parameters));
        }

        public ElevationCanGetGdzResponse ElevationCanGetGdz(ElevationCanGetGdzRequest request) => Can(new ElevationCanGetGdzResponse(), request.CoreObjectId, this.GdzRestriction(request));

        public StreamedMessageResponse<ElevationGetGdzResponse> ElevationGetGdz(MessageRequest<ElevationGetGdzRequest> request)
        {
            ElevationGetGdzRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetGdzResponse(), this.GdzRestriction(header), () => this.Document(header.CoreObjectId, header.Parameters, "GDZ"));
        }

        public ElevationCanGet3DResponse ElevationCanGet3D(ElevationCanGet3DRequest request) => Can(new ElevationCanGet3DResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGet3DResponse ElevationGet3D(ElevationGet3DRequest request)
        {
            return Run(new ElevationGet3DResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.StreamData = new MemoryStream(this.Document(request.CoreObjectId, request.Parameters, "3D")));
        }

        public ElevationCanGetPartsListResponse ElevationCanGetPartsList(ElevationCanGetPartsListRequest request) => Can(new ElevationCanGetPartsListResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElevationGetPartsListResponse> ElevationGetPartsList(MessageRequest<ElevationGetPartsListRequest> request)
        {
            ElevationGetPartsListRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetPartsListResponse(), this.Missing<ElevationObject>(header.CoreObjectId), () => this.Document(header.CoreObjectId, header.Parameters, "PARTS LIST"));
        }

        public ElevationCanGetInformationResponse ElevationCanGetInformation(ElevationCanGetInformationRequest request) => Can(new ElevationCanGetInformationResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public StreamedMessageResponse<ElevationGetInformationResponse> ElevationGetInformation(MessageRequest<ElevationGetInformationRequest> request)
        {
            ElevationGetInformationRequest header = request.Deserialize().Header;
            return Streamed(new ElevationGetInformationResponse(), this.Missing<ElevationObject>(header.CoreObjectId), () => this.Document(header.CoreObjectId, header.Parameters, "INFORMATION"));
        }

        public ElevationCanGetQuotationPriceResponse ElevationCanGetQuotationPrice(ElevationCanGetQuotationPriceRequest request) => Can(new ElevationCanGetQuotationPriceResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetQuotationPriceResponse ElevationGetQuotationPrice(ElevationGetQuotationPriceRequest request)
        {
            // Prices come from the instance count alone: 100 per instance for the quotation price
            // and 80 for the calculation price, formatted with two decimals in the invariant
            // culture. An elevation with 3 instances gives "300.00" and "240.00", whatever it
            // contains.
            return Run(new ElevationGetQuotationPriceResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.QuotationPrice = this.Price(request.CoreObjectId, 100));
        }

        public ElevationCanGetCalculationPriceResponse ElevationCanGetCalculationPrice(ElevationCanGetCalculationPriceRequest request) => Can(new ElevationCanGetCalculationPriceResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetCalculationPriceResponse ElevationGetCalculationPrice(ElevationGetCalculationPriceRequest request)
        {
            return Run(new ElevationGetCalculationPriceResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.CalculationPrice = this.Price(request.CoreObjectId, 80));
        }

        public ElevationCanGetQuotationTextsResponse ElevationCanGetQuotationTexts(ElevationCanGetQuotationTextsRequest request) => Can(new ElevationCanGetQuotationTextsResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetQuotationTextsResponse ElevationGetQuotationTexts(ElevationGetQuotationTextsRequest request)
        {
            return Run(new ElevationGetQuotationTextsResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r =>
            {
                ElevationInfoData data = this.model.Get<ElevationObject>(request.CoreObjectId).Data;
                // The user and model descriptions become the quotation texts, with type ids 0 and
                // 1, and an empty one is dropped. Each text carries the whole elevation's
                // quotation price as its TotalPrice, so with 2 instances both texts show "200.00".
                r.QuotationTexts = new[] { data.UserDescription, data.ModelDescription }
                    .Select((text, index) => (IQuotationText)new QuotationText { Type = new QuotationTextType { Id = index, Name = index == 0 ? "User" : "Model" }, Text = text, TotalPrice = this.Price(request.CoreObjectId, 100) })
                    .Where(x => !string.IsNullOrEmpty(x.Text)).ToList();
            });
        }

        public ElevationCanGetCommentsResponse ElevationCanGetComments(ElevationCanGetCommentsRequest request) => Can(new ElevationCanGetCommentsResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetCommentsResponse ElevationGetComments(ElevationGetCommentsRequest request)
        {
            // The elevation's Comment string is sent as UTF-8 bytes in RtfContent as it stands,
            // with no conversion to RTF. A null or empty comment gives an empty list.
            return Run(new ElevationGetCommentsResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.Comments = new[] { this.model.Get<ElevationObject>(request.CoreObjectId).Data.Comment }.Where(x => !string.IsNullOrEmpty(x))
                .Select(x => (IElevationComment)new ElevationComment { Type = new ElevationCommentType { Id = 0, Name = "Comment" }, RtfContent = new MemoryStream(Encoding.UTF8.GetBytes(x)) }).ToList());
        }

        public ElevationCanGetInfoHistoryResponse ElevationCanGetInfoHistory(ElevationCanGetInfoHistoryRequest request) => Can(new ElevationCanGetInfoHistoryResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public ElevationGetInfoHistoryResponse ElevationGetInfoHistory(ElevationGetInfoHistoryRequest request)
        {
            // The history is the list of shallow copies of the elevation info that Change takes
            // before each edit, instance change or machinings change, oldest first. The stub keeps
            // no other history.
            return Run(new ElevationGetInfoHistoryResponse(), this.Missing<ElevationObject>(request.CoreObjectId), r => r.InfoHistory = this.model.Get<ElevationObject>(request.CoreObjectId).History);
        }

        public ElevationCanSetMachiningsResponse ElevationCanSetMachinings(ElevationCanSetMachiningsRequest request) => Can(new ElevationCanSetMachiningsResponse(), request.CoreObjectId, this.Missing<ElevationObject>(request.CoreObjectId));

        public MessageResponse<ElevationSetMachiningsResponse> ElevationSetMachinings(StreamedMessageRequest<ElevationSetMachiningsRequest> request)
        {
            ElevationSetMachiningsRequest header = request.Deserialize().Header;
            MemoryStream machinings = new MemoryStream();
            request.Body.CopyTo(machinings);
            return new MessageResponse<ElevationSetMachiningsResponse> { Header = Run(new ElevationSetMachiningsResponse(), this.Missing<ElevationObject>(header.CoreObjectId), r => this.SetMachinings(header.CoreObjectId, machinings.ToArray())) }.Serialize();
        }

        public ElevationCanSetMachiningsWithTransformationResponse ElevationCanSetMachiningsWithBounds(ElevationCanSetMachiningsWithTransformationRequest request) => Can(new ElevationCanSetMachiningsWithTransformationResponse(), request.CoreObjectId, this.MachiningsRestriction(request));

        public ElevationSetMachiningsWithTransformationResponse ElevationSetMachiningsWithBounds(ElevationSetMachiningsWithTransformationRequest request)
        {
            // The transformation bytes are appended to the machinings bytes and stored as one
            // array, so afterwards the stub cannot tell the two apart. Document reports only the
            // combined length.
            return Run(new ElevationSetMachiningsWithTransformationResponse(), this.MachiningsRestriction(request), r => this.SetMachinings(request.CoreObjectId, request.MachiningsContent.Concat(request.TransformationContent ?? new byte[0]).ToArray()));
        }

        // The elevations of the phase opened under the id, in their order.
        private List<ElevationObject> Elevations(Guid phaseId)
        {
            ModelObject phase = this.model.Get<PhaseObject>(phaseId);
            return this.elevations.Where(x => x.Parent == phase).ToList();
        }

        private ElevationObject Elevation(Guid phaseId, Guid guid) => this.Elevations(phaseId).FirstOrDefault(x => x.Data.ElevationGuid == guid);

        private ElevationInstanceObject Instance(Guid elevationId, Guid guid) => this.model.Get<ElevationObject>(elevationId).Instances.FirstOrDefault(x => x.Data.Guid == guid);

        // A sub section elevation is named by its own guid beside the guid of its main elevation.
        private static Guid Own(ICoreObjectPath path) => path.InsertionGuid != Guid.Empty ? path.InsertionGuid : path.ElevationGuid;

        private static Guid Own(PhaseCoreObjectRequest request) => request.SubSectionGuid != Guid.Empty ? request.SubSectionGuid : request.ElevationGuid;

        private Guid AddElevation(Guid phaseId, ElevationObject elevation)
        {
            this.elevations.Add(elevation);
            this.QueueElevationEvent(phaseId, elevation.Data.ElevationGuid, WellKnownSynchronizedEventAction.Added);
            return elevation.Data.ElevationGuid;
        }

        // Moves a living elevation to the recycle bin; deletes one that is in the recycle bin already, or when forced.
        private void DeleteElevation(Guid phaseId, Guid guid, bool force, DeleteChildrenData data)
        {
            ElevationObject elevation = this.Elevation(phaseId, guid);
            if (elevation == null)
            {
                data?.Skipped.Add(guid);
                return;
            }

            if (force || elevation.Data.IsInRecycleBin)
            {
                this.elevations.Remove(elevation);
                data?.PermanentlyDeleted.Add(guid);
            }
            else
            {
                elevation.Data.IsInRecycleBin = true;
                data?.InRecycleBin.Add(guid);
            }

            this.QueueElevationEvent(phaseId, guid, WellKnownSynchronizedEventAction.Removed);
        }

        private void QueueElevationEvent(Guid phaseId, Guid elevationGuid, int action)
        {
            this.QueueSynchronization(new SynchronizedEvent { CoreObjectGuid = phaseId, Object = (int)CoreObjectType.Elevation, ObjectGuid = elevationGuid, Action = action });
        }

        private void DeleteInstances(Guid elevationId, List<Guid> guids)
        {
            ElevationObject elevation = this.model.Get<ElevationObject>(elevationId);
            Change(elevation, () =>
            {
                elevation.Instances.RemoveAll(x => guids.Contains(x.Data.Guid));
                elevation.Data.Amount = elevation.Instances.Count;
            });
        }

        private void SetMachinings(Guid elevationId, byte[] machinings)
        {
            ElevationObject elevation = this.model.Get<ElevationObject>(elevationId);
            Change(elevation, () => elevation.Machinings = machinings);
        }

        // Keeps the elevation's info before the change in its history and gives the changed elevation a new version.
        private static void Change(ElevationObject elevation, Action change)
        {
            elevation.History.Add(Clone(elevation.Data));
            change();
            elevation.Data.VersionGuid = Guid.NewGuid();
            elevation.Data.LastChangedDateTime = DateTime.Now;
        }

        // The amount of an elevation is the number of its instances.
        private static void SetAmount(ElevationObject elevation, int amount)
        {
            while (elevation.Instances.Count < amount)
            {
                elevation.Instances.Add(new ElevationInstanceObject { Parent = elevation, Data = new ElevationInstanceInfoData { Guid = Guid.NewGuid(), Description = string.Empty, LocationInObject = string.Empty } });
            }

            elevation.Instances.RemoveRange(amount, elevation.Instances.Count - amount);
            elevation.Data.Amount = amount;
        }

        private static T Clone<T>(T item) => (T)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);

        private string Price(Guid elevationId, int unitPrice) => (this.model.Get<ElevationObject>(elevationId).Instances.Count * unitPrice).ToString("F2", CultureInfo.InvariantCulture);

        private byte[] Document(Guid elevationId, Dictionary<string, object> parameters, string kind)
        {
            ElevationObject elevation = this.model.Get<ElevationObject>(elevationId);
            // A document is one header line with the kind, number, amount and machinings length,
            // followed by one Key=Value line per parameter. For example, elevation number 2 with 3
            // instances and 10 bytes of machinings, asked for GDZ with format STEP, gives "GDZ 2
            // AMOUNT=3 MACHININGS=10" and then a line of the format key, an equals sign and STEP.
            return Encoding.UTF8.GetBytes($"{kind} {elevation.Data.Number} AMOUNT={elevation.Data.Amount} MACHININGS={elevation.Machinings.Length}\n"
                + string.Concat((parameters ?? new Dictionary<string, object>()).Select(x => $"{x.Key}={x.Value}\n")));
        }

        private static Size ImageSize(Dictionary<string, object> parameters)
        {
            // Width and height each default to 64 pixels when the request leaves them out, so a
            // thumbnail asked for with no parameters is a blank 64x64 PNG. ImageRestriction
            // refuses a size below 1 in either direction before Image runs.
            parameters = parameters ?? new Dictionary<string, object>();
            return new Size(
                parameters.TryGetValue(WellKnownParameterKeys.Elevation.Drawing.Width, out object width) ? Convert.ToInt32(width, CultureInfo.InvariantCulture) : 64,
                parameters.TryGetValue(WellKnownParameterKeys.Elevation.Drawing.Height, out object height) ? Convert.ToInt32(height, CultureInfo.InvariantCulture) : 64);
        }

        private static byte[] Image(Dictionary<string, object> parameters)
        {
            using (MemoryStream stream = new MemoryStream())
            using (Bitmap bitmap = new Bitmap(ImageSize(parameters).Width, ImageSize(parameters).Height))
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static Dictionary<string, object> BoundingBox(Dictionary<string, object> parameters)
        {
            Size size = ImageSize(parameters);
            // The bounding box reported with a drawing is the requested image's own rectangle
            // starting at (0, 0). A 200x100 request gives end values 200 and 100, not the extent
            // of any drawn geometry.
            return new Dictionary<string, object> { { WellKnownParameterKeys.Elevation.Drawing.StartX, 0 }, { WellKnownParameterKeys.Elevation.Drawing.StartY, 0 }, { WellKnownParameterKeys.Elevation.Drawing.EndX, size.Width }, { WellKnownParameterKeys.Elevation.Drawing.EndY, size.Height } };
        }

        // Opens the stored child under a new core object id; a child that is not there is answered as not found.
        private T Open<T>(T response, string restriction, Func<ModelObject> child, [CallerMemberName] string method = null) where T : CoreObjectResponse
        {
            return restriction != null ? NotFound(response, restriction, method) : Run(response, null, r => r.NewCoreObjectId = this.model.Open(child()), method);
        }

        private string PhaseEditRestriction(PhaseEditRequest request)
        {
            return this.Missing<PhaseObject>(request.CoreObjectId)
                ?? (request.Key == WellKnownEditKeys.Phase.Name || request.Key == WellKnownEditKeys.Phase.Description ? null : $"There is no phase property {request.Key}.");
        }

        private string ElevationRestriction(Guid phaseId, Guid guid) => this.Missing<PhaseObject>(phaseId) ?? (this.Elevation(phaseId, guid) == null ? $"The phase has no elevation {guid}." : null);

        private string PathsRestriction(Guid phaseId, IEnumerable<ICoreObjectPath> paths)
        {
            return this.Missing<PhaseObject>(phaseId) ?? (paths ?? new List<ICoreObjectPath>()).Select(x => this.ElevationRestriction(phaseId, Own(x))).FirstOrDefault(x => x != null);
        }

        private string CreateRestriction(PhaseCreateChildRequest request)
        {
            return this.Missing<PhaseObject>(request.CoreObjectId)
                ?? request.Parameters?.Keys.Where(x => !ElevationKeys.ContainsKey(x)).Select(x => $"There is no elevation property {x}.").FirstOrDefault();
        }

        private string RestoreRestriction(PhaseRestoreChildRequest request)
        {
            return this.ElevationRestriction(request.CoreObjectId, request.ChildGuid)
                ?? (this.Elevation(request.CoreObjectId, request.ChildGuid).Data.IsInRecycleBin ? null : $"The elevation {request.ChildGuid} is not in the recycle bin.");
        }

        private string SourceRestriction(Guid phaseId, ICoreObjectPath path, bool move)
        {
            ElevationObject source = path == null ? null : this.elevations.FirstOrDefault(x => x.Data.ElevationGuid == Own(path));
            return this.Missing<PhaseObject>(phaseId) ?? (source == null ? "There is no such elevation."
                : move && source.Parent == this.model.Get<PhaseObject>(phaseId) ? $"The elevation {source.Data.ElevationGuid} is in this phase already." : null);
        }

        private string ReorderRestriction(PhaseReorderChildRequest request)
        {
            return this.ElevationRestriction(request.CoreObjectId, request.SourceChild) ?? this.ElevationRestriction(request.CoreObjectId, request.TargetChild)
                ?? (request.SourceChild == request.TargetChild || request.ChildReorderBehavior == ChildReorderBehavior.Unknown ? "An elevation is placed above or under another one." : null);
        }

        private string SortRestriction(PhaseSortChildrenRequest request)
        {
            return this.Missing<PhaseObject>(request.CoreObjectId) ?? (request.SortChildrenBehavior == SortChildrenBehavior.Unknown ? "No sort order was given." : null);
        }

        private string KeyRestriction<T>(Guid id, string key, IEnumerable<string> keys) where T : ModelObject
        {
            return this.Missing<T>(id) ?? (keys.Contains(key) ? null : $"There is no property {key}.");
        }

        private string EditModesRestriction(ElevationGetEditModesRequest request)
        {
            return this.Missing<ElevationObject>(request.CoreObjectId) ?? (request.CategoryId == -1 || request.CategoryId == 0 ? null : $"There is no edit mode category {request.CategoryId}.");
        }

        private string InstanceRestriction(Guid elevationId, Guid guid)
        {
            return this.Missing<ElevationObject>(elevationId) ?? (this.Instance(elevationId, guid) == null ? $"The elevation has no instance {guid}." : null);
        }

        private string InstancesRestriction(ElevationDeleteChildrenRequest request)
        {
            return this.Missing<ElevationObject>(request.CoreObjectId) ?? (request.Children ?? new List<Guid>()).Select(x => this.InstanceRestriction(request.CoreObjectId, x)).FirstOrDefault(x => x != null);
        }

        private string AmountRestriction(ElevationCreateChildrenRequest request)
        {
            return this.Missing<ElevationObject>(request.CoreObjectId) ?? (request.Amount < 1 ? $"{request.Amount} instances cannot be created." : null);
        }

        private string ImageRestriction<T>(ParameterRequest request) where T : ModelObject
        {
            Size size = ImageSize(request.Parameters);
            return this.Missing<T>(request.CoreObjectId) ?? (size.Width < 1 || size.Height < 1 ? $"An image of {size.Width}x{size.Height} pixels cannot be drawn." : null);
        }

        private string GdzRestriction(ParameterRequest request)
        {
            request.Parameters.TryGetValue(WellKnownParameterKeys.Elevation.Gdz.Format, out object format);
            return this.Missing<ElevationObject>(request.CoreObjectId) ?? (GdzFormats.Contains(format as string) ? null : $"There is no GDZ format {format}.");
        }

        private string MachiningsRestriction(ElevationSetMachiningsWithTransformationRequest request)
        {
            return this.Missing<ElevationObject>(request.CoreObjectId) ?? (request.MachiningsContent == null || request.MachiningsContent.Length == 0 ? "No machinings were sent." : null);
        }
    }
}
