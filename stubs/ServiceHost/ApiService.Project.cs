// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the project operations:
// properties and version guid, phases (list, create, open, delete, reorder, link), elevations in bulk and the next
// position number, parts lists (Begin/End through the synchronization queue), collapsed and selected-for-reports
// flags, reports, project information, addresses and estimation data sets, each answer computed from the request
// and the Model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
        private static readonly Dictionary<string, Action<ProjectObject, object>> ProjectKeys = new Dictionary<string, Action<ProjectObject, object>>
        {
            { WellKnownEditKeys.Project.Name, (p, v) => p.Name = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Project.JobNumber, (p, v) => p.JobNumber = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Project.OfferNumber, (p, v) => p.OfferNumber = Convert.ToString(v, CultureInfo.InvariantCulture) },
            { WellKnownEditKeys.Project.Status, (p, v) => p.Status = ProjectStatusId(v) }
        };

        private readonly Dictionary<ModelObject, ProjectState> projectStates = new Dictionary<ModelObject, ProjectState>();

        // The program's catalogue of estimation data sets.
        private readonly List<EstimationDataSetData> estimationDataSets = new List<EstimationDataSetData>
        {
            new EstimationDataSetData { Id = "STANDARD", Name = "Standard", IsDefault = true, IsProtected = true },
            new EstimationDataSetData { Id = "USER", Name = "User" }
        };

        public ProjectCanEditResponse ProjectCanEdit(ProjectCanEditRequest request) => Can(new ProjectCanEditResponse(), request.CoreObjectId, this.ProjectEditRestriction(request));

        public ProjectEditResponse ProjectEdit(ProjectEditRequest request)
        {
            return Run(new ProjectEditResponse(), this.ProjectEditRestriction(request), r =>
            {
                ProjectKeys[request.Key](this.model.Get<ProjectObject>(request.CoreObjectId), request.Value);
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        public ProjectCanGetVersionGuidResponse ProjectCanGetVersionGuid(ProjectCanGetVersionGuidRequest request) => Can(new ProjectCanGetVersionGuidResponse(), request.CoreObjectId, this.Missing<ProjectObject>(request.CoreObjectId));

        public ProjectGetVersionGuidResponse ProjectGetVersionGuid(ProjectGetVersionGuidRequest request)
        {
            return Run(new ProjectGetVersionGuidResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.VersionGuid = this.ProjectStateOf(this.model.Get<ProjectObject>(request.CoreObjectId)).VersionGuid);
        }

        public GetPhaseInfosResponse GetPhaseInfos(GetPhaseInfosRequest request)
        {
            return Run(new GetPhaseInfosResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.Infos = this.ProjectPhases(request.CoreObjectId).Select(x => x.Data).ToList());
        }

        public ProjectGetLivingChildrenInfosResponse ProjectGetLivingChildrenInfos(ProjectGetLivingChildrenInfosRequest request)
        {
            return Run(new ProjectGetLivingChildrenInfosResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.childrenInfoData = this.ProjectPhases(request.CoreObjectId).Select(x => x.Data).ToList());
        }

        public ProjectCanGetChildResponse ProjectCanGetChild(ProjectCanGetChildRequest request) => Can(new ProjectCanGetChildResponse(), request.CoreObjectId, this.ProjectPhaseRestriction(request.CoreObjectId, request.PhaseGuid));

        public GetPhaseResponse GetPhase(GetPhaseRequest request) => this.Open(new GetPhaseResponse(), this.ProjectPhaseRestriction(request.CoreObjectId, request.PhaseGuid), () => this.ProjectPhase(request.CoreObjectId, request.PhaseGuid));

        public ProjectCanGetChildrenResponse ProjectCanGetChildren(ProjectCanGetChildrenRequest request) => Can(new ProjectCanGetChildrenResponse(), request.CoreObjectId, this.ProjectPhasesRestriction(request));

        public ProjectGetChildrenResponse ProjectGetChildren(ProjectGetChildrenRequest request)
        {
            string restriction = this.ProjectPhasesRestriction(request);
            return restriction != null ? NotFound(new ProjectGetChildrenResponse(), restriction) : Ok(new ProjectGetChildrenResponse
            {
                CoreObjectIdCoreInfoDataPairs = this.ProjectPhases(request.CoreObjectId).Where(x => request.ChildrenGuids.Count == 0 || request.ChildrenGuids.Contains(x.Data.Guid))
                    .Select(x => new CoreObjectIdCoreInfoDataPair { CoreObjectId = this.model.Open(x), CoreInfoData = x.Data }).ToList()
            });
        }

        public ProjectCanCreateChildResponse ProjectCanCreateChild(ProjectCanCreateChildRequest request) => Can(new ProjectCanCreateChildResponse(), request.CoreObjectId, this.ProjectCreateRestriction(request));

        public ProjectCreateChildResponse ProjectCreateChild(ProjectCreateChildRequest request)
        {
            return Run(new ProjectCreateChildResponse(), this.ProjectCreateRestriction(request), r =>
            {
                ProjectObject project = this.model.Get<ProjectObject>(request.CoreObjectId);
                Dictionary<string, object> parameters = request.Parameters ?? new Dictionary<string, object>();
                PhaseInfoData data = new PhaseInfoData
                {
                    Guid = Guid.NewGuid(),
                    Name = parameters.TryGetValue(WellKnownEditKeys.Phase.Name, out object name) ? Convert.ToString(name, CultureInfo.InvariantCulture) : $"Phase {this.ProjectPhases(request.CoreObjectId).Count + 1}",
                    Description = parameters.TryGetValue(WellKnownEditKeys.Phase.Description, out object description) ? Convert.ToString(description, CultureInfo.InvariantCulture) : string.Empty
                };
                project.Children.Add(new PhaseObject { Parent = project, Data = data });
                r.LkGuid = data.Guid;
                this.ProjectChanged(project);
            });
        }

        public ProjectCanDeleteChildResponse ProjectCanDeleteChild(ProjectCanDeleteChildRequest request) => Can(new ProjectCanDeleteChildResponse(), request.CoreObjectId, this.ProjectPhaseRestriction(request.CoreObjectId, request.ChildGuid));

        public ProjectDeleteChildResponse ProjectDeleteChild(ProjectDeleteChildRequest request)
        {
            return Run(new ProjectDeleteChildResponse(), this.ProjectPhaseRestriction(request.CoreObjectId, request.ChildGuid), r =>
            {
                this.model.Get<ProjectObject>(request.CoreObjectId).Children.Remove(this.ProjectPhase(request.CoreObjectId, request.ChildGuid));
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        public ProjectCanReorderChildResponse ProjectCanReorderChild(ProjectCanReorderChildRequest request) => Can(new ProjectCanReorderChildResponse(), request.CoreObjectId, this.ProjectReorderRestriction(request));

        public ProjectReorderChildResponse ProjectReorderChild(ProjectReorderChildRequest request)
        {
            return Run(new ProjectReorderChildResponse(), this.ProjectReorderRestriction(request), r =>
            {
                List<ModelObject> children = this.model.Get<ProjectObject>(request.CoreObjectId).Children;
                PhaseObject source = this.ProjectPhase(request.CoreObjectId, request.SourceChild);
                children.Remove(source);
                int target = children.IndexOf(this.ProjectPhase(request.CoreObjectId, request.TargetChild));
                children.Insert(request.ChildReorderBehavior == ChildReorderBehavior.Under ? target + 1 : target, source);
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        public ProjectCanCreateLinkResponse ProjectCanCreateLink(ProjectCanCreateLinkRequest request) => Can(new ProjectCanCreateLinkResponse(), request.CoreObjectId, this.ProjectLinkRestriction(request));

        // The linked project shows as a phase of this project (with the linked project's guid) that keeps the linked paths.
        public ProjectCreateLinkResponse ProjectCreateLink(ProjectCreateLinkRequest request)
        {
            return Run(new ProjectCreateLinkResponse(), this.ProjectLinkRestriction(request), r =>
            {
                ProjectObject project = this.model.Get<ProjectObject>(request.CoreObjectId);
                PhaseObject phase = this.ProjectPhase(request.CoreObjectId, request.CoreObjectPath.ProjectGuid);
                if (phase == null)
                {
                    phase = new PhaseObject { Parent = project, Data = new PhaseInfoData { Guid = request.CoreObjectPath.ProjectGuid, Name = this.ProjectLinkSource(request).Name, Description = string.Empty } };
                    project.Children.Add(phase);
                }

                phase.Links.Add(request.CoreObjectPath.GetOwnGuid());
                this.ProjectChanged(project);
            });
        }

        public CanGetNextPositionNumberResponse CanGetNextPositionNumber(CanGetNextPositionNumberRequest request) => Can(new CanGetNextPositionNumberResponse(), request.CoreObjectId, this.ProjectOrPhaseRestriction(request.CoreObjectId));

        // One above the highest position number of the elevations of the project (or phase).
        public GetNextPositionNumberResponse GetNextPositionNumber(GetNextPositionNumberRequest request)
        {
            ModelObject owner = this.model.Get<ModelObject>(request.CoreObjectId);
            return Run(new GetNextPositionNumberResponse(), this.ProjectOrPhaseRestriction(request.CoreObjectId), r => r.PositionNumber = (this.elevations.Where(x => x.Parent == owner || x.Parent?.Parent == owner)
                .Select(x => int.TryParse(x.Data.Number, out int number) ? number : 0).DefaultIfEmpty().Max() + 1).ToString(CultureInfo.InvariantCulture));
        }

        public ProjectCanEditElevationsResponse ProjectCanEditElevations(ProjectCanEditElevationsRequest request) => Can(new ProjectCanEditElevationsResponse(), request.CoreObjectId, this.ProjectElevationsRestriction(request));

        public ProjectEditElevationsResponse ProjectEditElevations(ProjectEditElevationsRequest request)
        {
            return Run(new ProjectEditElevationsResponse(), this.ProjectElevationsRestriction(request), r =>
            {
                this.ProjectOnElevations(request, (id, value) => this.ElevationEdit(new ElevationEditRequest { CoreObjectId = id, Key = request.Key, Value = value }));
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        public ProjectCanBeginUpdatePartsListsResponse ProjectCanBeginUpdatePartsLists(ProjectCanBeginUpdatePartsListsRequest request) => Can(new ProjectCanBeginUpdatePartsListsResponse(), request.CoreObjectId, this.ProjectPartsListsRestriction(request));

        public ProjectBeginUpdatePartsListsResponse ProjectBeginUpdatePartsLists(ProjectBeginUpdatePartsListsRequest request)
        {
            return Run(new ProjectBeginUpdatePartsListsResponse(), this.ProjectPartsListsRestriction(request), r =>
            {
                r.SynchronizedOperation = this.BeginOperation(request.CoreObjectId);
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        public ProjectCanEndUpdatePartsListsResponse ProjecCanEndUpdatePartsLists(ProjectCanEndUpdatePartsListsRequest request) => Can(new ProjectCanEndUpdatePartsListsResponse(), request.CoreObjectId, this.EndRestriction(request));

        public ProjectCanGetCollapsedResponse ProjectCanGetCollapsed(ProjectCanGetCollapsedRequest request) => Can(new ProjectCanGetCollapsedResponse(), request.CoreObjectId, this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths));

        public ProjectGetCollapsedResponse ProjectGetCollapsed(ProjectGetCollapsedRequest request)
        {
            return Run(new ProjectGetCollapsedResponse(), this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths), r => r.Values = this.ProjectFlags(request.CoreObjectId, request.CoreObjectPaths, x => x.Collapsed, null));
        }

        public ProjectCanSetCollapsedResponse ProjectCanSetCollapsed(ProjectCanSetCollapsedRequest request) => Can(new ProjectCanSetCollapsedResponse(), request.CoreObjectId, this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths));

        public ProjectSetCollapsedResponse ProjectSetCollapsed(ProjectSetCollapsedRequest request)
        {
            return Run(new ProjectSetCollapsedResponse(), this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths), r => this.ProjectFlags(request.CoreObjectId, request.CoreObjectPaths, x => x.Collapsed, request.Value));
        }

        public ProjectCanGetSelectedForReportsResponse ProjectCanGetSelectedForReports(ProjectCanGetSelectedForReportsRequest request) => Can(new ProjectCanGetSelectedForReportsResponse(), request.CoreObjectId, this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths));

        public ProjectGetSelectedForReportsResponse ProjectGetSelectedForReports(ProjectGetSelectedForReportsRequest request)
        {
            return Run(new ProjectGetSelectedForReportsResponse(), this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths), r => r.Values = this.ProjectFlags(request.CoreObjectId, request.CoreObjectPaths, x => x.SelectedForReports, null));
        }

        public ProjectCanSetSelectedForReportsResponse ProjectCanSetSelectedForReports(ProjectCanSetSelectedForReportsRequest request) => Can(new ProjectCanSetSelectedForReportsResponse(), request.CoreObjectId, this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths));

        public ProjectSetSelectedForReportsResponse ProjectSetSelectedForReports(ProjectSetSelectedForReportsRequest request)
        {
            return Run(new ProjectSetSelectedForReportsResponse(), this.ProjectPathsRestriction(request.CoreObjectId, request.CoreObjectPaths), r => r.Values = this.ProjectFlags(request.CoreObjectId, request.CoreObjectPaths, x => x.SelectedForReports, request.Value));
        }

        public ProjectCanGetReportsResponse ProjectCanGetReports(ProjectCanGetReportsRequest request) => Can(new ProjectCanGetReportsResponse(), request.CoreObjectId, this.Missing<ProjectObject>(request.CoreObjectId));

        public ProjectGetReportsResponse ProjectGetReports(ProjectGetReportsRequest request)
        {
            return Run(new ProjectGetReportsResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.ReportItems = ProjectReportItems().ToList<IReportItem>());
        }

        public ProjectCanGetReportResponse ProjectCanGetReport(ProjectCanGetReportRequest request)
        {
            return Can(new ProjectCanGetReportResponse(), request.CoreObjectId, this.ProjectReportRestriction(request.CoreObjectId, request.ReportType, request.ReportCategory, request.Reportables));
        }

        // The report names the project and lists the elevations it was run for (those selected for reports when none are given).
        public StreamedMessageResponse<ProjectGetReportResponse> ProjectGetReport(MessageRequest<ProjectGetReportRequest> request)
        {
            ProjectGetReportRequest header = request.Deserialize().Header;
            return Streamed(new ProjectGetReportResponse(), this.ProjectReportRestriction(header.CoreObjectId, header.ReportType, header.ReportCategory, header.Reportables), () =>
            {
                ProjectObject project = this.model.Get<ProjectObject>(header.CoreObjectId);
                IEnumerable<Guid> reportables = header.Reportables.Count > 0 ? header.Reportables : this.ProjectStateOf(project).SelectedForReports;
                IEnumerable<string> lines = reportables.Select(x => this.ProjectElevation(header.CoreObjectId, x)).Where(x => x != null).Select(x => $"{x.Data.Number} {x.Data.UserDescription}".TrimEnd());
                string title = ProjectReportItems().First(x => x.Id == header.ReportType && x.Category.Id == header.ReportCategory).Name;
                return Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, new[] { $"{title}: {project.Name}" }.Concat(lines)));
            });
        }

        public ProjectCanGetProjectInformationTypesResponse ProjectCanGetProjectInformationTypes(ProjectCanGetProjectInformationTypesRequest request) => Can(new ProjectCanGetProjectInformationTypesResponse(), request.CoreObjectId, this.Missing<ProjectObject>(request.CoreObjectId));

        public ProjectGetProjectInformationTypesResponse ProjectGetProjectInformationTypes(ProjectGetProjectInformationTypesRequest request)
        {
            return Run(new ProjectGetProjectInformationTypesResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.ProjectInformationTypes = WellKnown.Of(typeof(WellKnownProjectInformationType))
                .Where(x => x.Key != WellKnownProjectInformationType.Unknown).Select(x => (IProjectInformationType)new ProjectInformationType { Id = x.Key, Name = x.Value }).ToList());
        }

        public ProjectCanGetProjectInformationContainerResponse ProjectCanGetProjectInformationContainer(ProjectCanGetProjectInformationContainerRequest request) => Can(new ProjectCanGetProjectInformationContainerResponse(), request.CoreObjectId, this.ProjectInformationRestriction(request));

        public ProjectGetProjectInformationContainerResponse ProjectGetProjectInformationContainer(ProjectGetProjectInformationContainerRequest request)
        {
            return Run(new ProjectGetProjectInformationContainerResponse(), this.ProjectInformationRestriction(request), r => r.NewCoreObjectId = this.model.Add(new ProjectInformationContainerObject { Parent = this.model.Get<ProjectObject>(request.CoreObjectId), TypeId = request.TypeId }).Id);
        }

        public GetProjectInformationInfosResponse GetProjectInformationInfos(GetProjectInformationInfosRequest request)
        {
            return Run(new GetProjectInformationInfosResponse(), this.Missing<ProjectInformationContainerObject>(request.CoreObjectId), r =>
            {
                ProjectInformationContainerObject container = this.model.Get<ProjectInformationContainerObject>(request.CoreObjectId);
                r.Infos = this.ProjectStateOf(container.Parent).Information.TryGetValue(container.TypeId, out List<ProjectInformationInfoData> infos) ? infos : new List<ProjectInformationInfoData>();
            });
        }

        public ProjectInformationContainerCanCalculateResponse ProjectInformationContainerCanCalculate(ProjectInformationContainerCanCalculateRequest request) => Can(new ProjectInformationContainerCanCalculateResponse(), request.CoreObjectId, this.Missing<ProjectInformationContainerObject>(request.CoreObjectId));

        // Calculates one entry per phase of the project: its name and how many elevations it holds.
        public ProjectInformationContainerCalculateResponse ProjectInformationContainerCalculate(ProjectInformationContainerCalculateRequest request)
        {
            return Run(new ProjectInformationContainerCalculateResponse(), this.Missing<ProjectInformationContainerObject>(request.CoreObjectId), r =>
            {
                ProjectInformationContainerObject container = this.model.Get<ProjectInformationContainerObject>(request.CoreObjectId);
                ProjectState state = this.ProjectStateOf(container.Parent);
                state.Information[container.TypeId] = ((ProjectObject)container.Parent).Children.OfType<PhaseObject>().Select(phase => new ProjectInformationInfoData
                {
                    Guid = phase.Data.Guid,
                    Data = new Dictionary<string, string>
                    {
                        { WellKnownProjectInformationKeys.Typ, WellKnown.Name(typeof(WellKnownProjectInformationType), container.TypeId) },
                        { WellKnownProjectInformationKeys.Name, phase.Data.Name },
                        { WellKnownProjectInformationKeys.Quantity, this.elevations.Count(x => x.Parent == phase).ToString(CultureInfo.InvariantCulture) }
                    }
                }).ToList();
                state.CalculatedVersions[container.TypeId] = state.VersionGuid;
            });
        }

        public ProjectInformationContainerCanGetCalculationRequiredResponse ProjectInformationContainerCanGetCalculationRequired(ProjectInformationContainerCanGetCalculationRequiredRequest request) => Can(new ProjectInformationContainerCanGetCalculationRequiredResponse(), request.CoreObjectId, this.Missing<ProjectInformationContainerObject>(request.CoreObjectId));

        // A calculation is required until the container's type was calculated on the project's current version.
        public ProjectInformationContainerGetCalculationRequiredResponse ProjectInformationContainerGetCalculationRequired(ProjectInformationContainerGetCalculationRequiredRequest request)
        {
            return Run(new ProjectInformationContainerGetCalculationRequiredResponse(), this.Missing<ProjectInformationContainerObject>(request.CoreObjectId), r =>
            {
                ProjectInformationContainerObject container = this.model.Get<ProjectInformationContainerObject>(request.CoreObjectId);
                ProjectState state = this.ProjectStateOf(container.Parent);
                r.CalculationRequired = !state.CalculatedVersions.TryGetValue(container.TypeId, out Guid version) || version != state.VersionGuid;
            });
        }

        public GetAddressContainerResponse GetAddressContainer(GetAddressContainerRequest request) => this.AddChild(new GetAddressContainerResponse(), request.CoreObjectId, new AddressContainerObject());

        public AddressContainerGetChildrenInfosResponse AddressContainerGetChildrenInfos(AddressContainerGetChildrenInfosRequest request)
        {
            return Run(new AddressContainerGetChildrenInfosResponse(), this.Missing<AddressContainerObject>(request.CoreObjectId), r => r.Infos = this.ProjectAddresses(request.CoreObjectId).Select(x => x.Data).ToList());
        }

        public AddressContainerCanGetChildResponse AddressContainerCanGetChild(AddressContainerCanGetChildRequest request) => Can(new AddressContainerCanGetChildResponse(), request.CoreObjectId, this.ProjectAddressRestriction(request));

        public AddressContainerGetChildResponse AddressContainerGetChild(AddressContainerGetChildRequest request)
        {
            return this.Open(new AddressContainerGetChildResponse(), this.ProjectAddressRestriction(request), () => this.ProjectAddresses(request.CoreObjectId).First(x => x.Data.Guid == request.AddressGuid));
        }

        public AddressCanEditResponse AddressCanEdit(AddressCanEditRequest request) => Can(new AddressCanEditResponse(), request.CoreObjectId, this.ProjectAddressEditRestriction(request));

        public AddressEditResponse AddressEdit(AddressEditRequest request)
        {
            return Run(new AddressEditResponse(), this.ProjectAddressEditRestriction(request), r =>
            {
                AddressInfoData data = this.model.Get<AddressObject>(request.CoreObjectId).Data;
                foreach (KeyValuePair<string, object> parameter in request.Parameters)
                {
                    typeof(AddressInfoData).GetProperty(ProjectAddressProperty(parameter.Key)).SetValue(data, Convert.ToString(parameter.Value, CultureInfo.InvariantCulture));
                }

                data.IsEmpty = typeof(AddressInfoData).GetProperties().Where(x => x.PropertyType == typeof(string)).All(x => string.IsNullOrEmpty((string)x.GetValue(data)));
            });
        }

        public LoginScopeGetEstimationDataSetContainerResponse LoginScopeGetEstimationDataSetContainer(LoginScopeGetEstimationDataSetContainerRequest request)
        {
            return Run(new LoginScopeGetEstimationDataSetContainerResponse(), this.Missing<LoginScopeObject>(request.CoreObjectId), r => r.CoreObjectId = this.model.Add(new EstimationDataSetContainerObject { Parent = this.model.Get<LoginScopeObject>(request.CoreObjectId) }).Id);
        }

        public EstimationDataSetContainerGetChildrenDataResponse EstimationDataSetContainerGetChildrenData(EstimationDataSetContainerGetChildrenDataRequest request)
        {
            return Run(new EstimationDataSetContainerGetChildrenDataResponse(), this.Missing<EstimationDataSetContainerObject>(request.CoreObjectId), r => r.ChildrenData = this.estimationDataSets.ToList());
        }

        public ProjectCanGetEstimationDataSetResponse ProjectCanGetEstimationDataSet(ProjectCanGetEstimationDataSetRequest request) => Can(new ProjectCanGetEstimationDataSetResponse(), request.CoreObjectId, this.Missing<ProjectObject>(request.CoreObjectId));

        public ProjectGetEstimationDataSetResponse ProjectGetEstimationDataSet(ProjectGetEstimationDataSetRequest request)
        {
            return Run(new ProjectGetEstimationDataSetResponse(), this.Missing<ProjectObject>(request.CoreObjectId), r => r.EstimationDataSet = this.estimationDataSets.First(x => x.Id == this.ProjectStateOf(this.model.Get<ProjectObject>(request.CoreObjectId)).EstimationDataSetId));
        }

        public ProjectCanSetEstimationDataSetResponse ProjectCanSetEstimationDataSet(ProjectCanSetEstimationDataSetRequest request) => Can(new ProjectCanSetEstimationDataSetResponse(), request.CoreObjectId, this.ProjectEstimationRestriction(request));

        public ProjectSetEstimationDataSetResponse ProjectSetEstimationDataSet(ProjectSetEstimationDataSetRequest request)
        {
            return Run(new ProjectSetEstimationDataSetResponse(), this.ProjectEstimationRestriction(request), r =>
            {
                this.ProjectStateOf(this.model.Get<ProjectObject>(request.CoreObjectId)).EstimationDataSetId = request.EstimationDataSetId;
                this.ProjectChanged(this.model.Get<ProjectObject>(request.CoreObjectId));
            });
        }

        // What the host keeps of a project besides its properties and phases; a new project has one empty address of
        // each address type and the default estimation data set.
        private ProjectState ProjectStateOf(ModelObject project)
        {
            if (!this.projectStates.TryGetValue(project, out ProjectState state))
            {
                state = new ProjectState { EstimationDataSetId = this.estimationDataSets.First(x => x.IsDefault).Id };
                state.Addresses.AddRange(WellKnown.Of(typeof(WellKnownAddressTypes)).Select(x => new AddressObject { Parent = project, Data = new AddressInfoData { Guid = Guid.NewGuid(), Type = new AddressType { Id = x.Key, Name = x.Value }, IsEmpty = true } }));
                this.projectStates.Add(project, state);
            }

            return state;
        }

        private void ProjectChanged(ProjectObject project)
        {
            project.LastChangedDateTime = DateTime.Now;
            this.ProjectStateOf(project).VersionGuid = Guid.NewGuid();
        }

        private List<PhaseObject> ProjectPhases(Guid projectId) => this.model.Get<ProjectObject>(projectId).Children.OfType<PhaseObject>().ToList();

        private PhaseObject ProjectPhase(Guid projectId, Guid guid) => this.ProjectPhases(projectId).FirstOrDefault(x => x.Data.Guid == guid);

        private ElevationObject ProjectElevation(Guid projectId, Guid guid)
        {
            ModelObject project = this.model.Get<ProjectObject>(projectId);
            return this.elevations.FirstOrDefault(x => x.Parent?.Parent == project && x.Data.ElevationGuid == guid);
        }

        private List<AddressObject> ProjectAddresses(Guid containerId) => this.ProjectStateOf(this.model.Get<AddressContainerObject>(containerId).Parent).Addresses;

        // The project a link names, searched in the project centre tree of this project.
        private ProjectObject ProjectLinkSource(ProjectCreateLinkRequest request)
        {
            ModelObject root = this.model.Get<ProjectObject>(request.CoreObjectId)?.Parent;
            while (root?.Parent != null)
            {
                root = root.Parent;
            }

            return ProjectsUnder(root as ProjectCenterObject).FirstOrDefault(x => x.Guid == request.CoreObjectPath.ProjectGuid);
        }

        private static IEnumerable<ProjectObject> ProjectsUnder(ProjectCenterObject centre) => centre == null ? Enumerable.Empty<ProjectObject>() : centre.Projects.Concat(centre.Folders.SelectMany(ProjectsUnder));

        // The reports are the constants of WellKnownReports, one nested class per category.
        private static IEnumerable<ReportItem> ProjectReportItems()
        {
            return typeof(WellKnownReports).GetNestedTypes().SelectMany(category => WellKnown.Of(category).Where(x => x.Value != "CategoryId").Select(x => new ReportItem
            {
                Id = x.Key, Name = x.Value, Visible = true, Category = new ReportCategory { Id = (int)category.GetField("CategoryId").GetRawConstantValue(), Name = category.Name }
            }));
        }

        private static int ProjectStatusId(object value) => value is ITranslatedEnum<int> status ? status.Id : Convert.ToInt32(value, CultureInfo.InvariantCulture);

        private static string ProjectAddressProperty(string key) => typeof(WellKnownEditKeys.Address).GetFields().FirstOrDefault(x => (string)x.GetRawConstantValue() == key)?.Name;

        // Reads (value null) or sets the flag of each path in the set the project keeps for it.
        private List<bool> ProjectFlags(Guid projectId, List<ICoreObjectPath> paths, Func<ProjectState, HashSet<Guid>> flags, bool? value)
        {
            HashSet<Guid> set = flags(this.ProjectStateOf(this.model.Get<ProjectObject>(projectId)));
            foreach (Guid guid in paths.Select(x => x.GetOwnGuid()))
            {
                if (value == true)
                {
                    set.Add(guid);
                }
                else if (value == false)
                {
                    set.Remove(guid);
                }
            }

            return paths.Select(x => set.Contains(x.GetOwnGuid())).ToList();
        }

        // Runs an operation of the elevation area on each elevation the request names, opened for it, with its value.
        private List<T> ProjectOnElevations<T>(ProjectEditElevationsRequest request, Func<Guid, object, T> operation)
        {
            return request.Elevations.Select((path, i) =>
            {
                Guid id = this.model.Open(this.ProjectElevation(request.CoreObjectId, path.ElevationGuid));
                T result = operation(id, request.Values[request.IsSingleValue ? 0 : i]);
                this.model.Remove(id);
                return result;
            }).ToList();
        }

        private string ProjectEditRestriction(EditRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? (!ProjectKeys.ContainsKey(request.Key) ? $"There is no project property {request.Key}."
                : request.Key == WellKnownEditKeys.Project.Status && WellKnown.Name(typeof(WellKnownProjectStatus), ProjectStatusId(request.Value)) == null ? $"There is no project status {request.Value}." : null);
        }

        private string ProjectPhaseRestriction(Guid projectId, Guid guid) => this.Missing<ProjectObject>(projectId) ?? (this.ProjectPhase(projectId, guid) == null ? $"The project has no phase {guid}." : null);

        private string ProjectPhasesRestriction(ProjectGetChildrenRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId) ?? request.ChildrenGuids.Select(x => this.ProjectPhaseRestriction(request.CoreObjectId, x)).FirstOrDefault(x => x != null);
        }

        private string ProjectCreateRestriction(ProjectCreateChildRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? request.Parameters?.Keys.Where(x => x != WellKnownEditKeys.Phase.Name && x != WellKnownEditKeys.Phase.Description).Select(x => $"There is no phase property {x}.").FirstOrDefault();
        }

        private string ProjectReorderRestriction(ProjectReorderChildRequest request)
        {
            return this.ProjectPhaseRestriction(request.CoreObjectId, request.SourceChild) ?? this.ProjectPhaseRestriction(request.CoreObjectId, request.TargetChild)
                ?? (request.SourceChild == request.TargetChild || request.ChildReorderBehavior == ChildReorderBehavior.Unknown ? $"The phase {request.SourceChild} cannot move {request.ChildReorderBehavior} itself or without a direction." : null);
        }

        private string ProjectLinkRestriction(ProjectCreateLinkRequest request)
        {
            ICoreObjectPath path = request.CoreObjectPath;
            ProjectObject source = this.ProjectLinkSource(request);
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? (source == null || source == this.model.Get<ProjectObject>(request.CoreObjectId) ? $"There is no other project {path.ProjectGuid} to link from."
                : !this.elevations.Any(x => x.Parent?.Parent == source && x.Data.ElevationGuid == path.ElevationGuid) ? $"The project {source.Name} has no elevation {path.ElevationGuid}."
                : this.ProjectPhase(request.CoreObjectId, path.ProjectGuid)?.Links.Contains(path.GetOwnGuid()) == true ? $"{path.GetOwnGuid()} is linked already." : null);
        }

        private string ProjectOrPhaseRestriction(Guid id) => this.model.Get<ProjectObject>(id) == null && this.model.Get<PhaseObject>(id) == null ? $"There is no project or phase {id}." : null;

        private string ProjectElevationsRestriction(ProjectEditElevationsRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? (!request.IsSingleValue && request.Values.Count != request.Elevations.Count ? $"{request.Values.Count} values were sent for {request.Elevations.Count} elevations." : null)
                ?? request.Elevations.Where(x => this.ProjectElevation(request.CoreObjectId, x.ElevationGuid) == null).Select(x => $"The project has no elevation {x.ElevationGuid}.").FirstOrDefault()
                ?? this.ProjectOnElevations(request, (id, value) => this.ElevationCanEdit(new ElevationCanEditRequest { CoreObjectId = id, Key = request.Key, Value = value }).Restrictions.FirstOrDefault()?.Reason).FirstOrDefault(x => x != null);
        }

        private string ProjectPartsListsRestriction(ProjectBeginUpdatePartsListsRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? request.ElevationGuids.Where(x => this.ProjectElevation(request.CoreObjectId, x) == null).Select(x => $"The project has no elevation {x}.").FirstOrDefault();
        }

        private string ProjectPathsRestriction(Guid projectId, List<ICoreObjectPath> paths)
        {
            return this.Missing<ProjectObject>(projectId) ?? paths.Where(x => this.ProjectPhase(projectId, x.PhaseGuid) == null).Select(x => $"The project has no phase {x.PhaseGuid} for {x.GetOwnGuid()}.").FirstOrDefault();
        }

        private string ProjectReportRestriction(Guid projectId, int type, int category, List<Guid> reportables)
        {
            return this.Missing<ProjectObject>(projectId)
                ?? (!ProjectReportItems().Any(x => x.Id == type && x.Category.Id == category) ? $"There is no report {type} in category {category}." : null)
                ?? reportables.Where(x => this.ProjectElevation(projectId, x) == null).Select(x => $"The project has no elevation {x} to report on.").FirstOrDefault();
        }

        private string ProjectInformationRestriction(ProjectGetProjectInformationContainerRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? (request.TypeId == WellKnownProjectInformationType.Unknown || WellKnown.Name(typeof(WellKnownProjectInformationType), request.TypeId) == null ? $"There is no project information type {request.TypeId}." : null);
        }

        private string ProjectAddressRestriction(AddressContainerGetChildRequest request)
        {
            return this.Missing<AddressContainerObject>(request.CoreObjectId) ?? (this.ProjectAddresses(request.CoreObjectId).Any(x => x.Data.Guid == request.AddressGuid) ? null : $"There is no address {request.AddressGuid}.");
        }

        private string ProjectAddressEditRestriction(AddressEditRequest request)
        {
            return this.Missing<AddressObject>(request.CoreObjectId) ?? request.Parameters.Keys.Where(x => ProjectAddressProperty(x) == null).Select(x => $"There is no address property {x}.").FirstOrDefault();
        }

        private string ProjectEstimationRestriction(ProjectSetEstimationDataSetRequest request)
        {
            return this.Missing<ProjectObject>(request.CoreObjectId)
                ?? (this.estimationDataSets.Any(x => x.Id == request.EstimationDataSetId) ? null : $"There is no estimation data set {request.EstimationDataSetId}.");
        }
    }
}
