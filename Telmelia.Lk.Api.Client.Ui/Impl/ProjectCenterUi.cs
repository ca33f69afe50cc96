/*
 * Adapts a project center for interactive use: each request it builds itself sets UseUi to true,
 * and each interface method forwards to a base internal with a leading true argument. Base
 * properties and results are narrowed to UI interfaces by casting, which works because the
 * container and child projects are created here as their UI variants. Import sends a streamed
 * message (header plus content), and on success refreshes the children and finds the new project
 * by LkGuid. For a BIM project it also walks the phases and elevations named in the response.
 * Single-child export goes through the base with no elevations, while multi-child export calls the
 * service directly.
 */
namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Telmelia.Lk.Api.Client.Core;
    using Telmelia.Lk.Api.Client.Core.Impl;
    using Telmelia.Lk.Api.Client.Core.Utils;
    using Telmelia.Lk.Api.Shared;
    using Telmelia.Lk.Api.Shared.Contracts.Requests;
    using Telmelia.Lk.Api.Shared.Contracts.Responses;
    using Telmelia.Lk.Api.Shared.Contracts.Utils;

    /// <summary>
    /// Represents a root project center.
    /// </summary>
    internal class ProjectCenterUi : ProjectCenter, IProjectCenterUi
    {
        /// <summary>
        /// Creates a new instance of ProjectCenterUi class.
        /// </summary>
        /// <param name="serviceFactory">Service factory</param>
        /// <param name="coreObjectId">Global unique identifier for core object instance</param> 
        internal ProjectCenterUi(IServiceFactory<Telmelia.Lk.Api.Shared.Contracts.IApiService> serviceFactory, System.Guid coreObjectId, ILoginScopeUi loginScopeUi, IProjectCenterUi parentprojectCenterUi, IProjectCenterInfo projectCenterInfo, bool hasParent = true)
            : base(serviceFactory, coreObjectId, loginScopeUi, parentprojectCenterUi, projectCenterInfo, hasParent)
        {
        }

        /// <inheritdoc />
        public new IProjectCenterContainerUi ProjectCenterContainer
        {
            // The cast holds only while the stored container comes from
            // CreateNewProjectCenterContainer below; any other container type would throw
            // InvalidCastException here.
            get { return (IProjectCenterContainerUi)base.ProjectCenterContainer; }
            // Writes through to the base property, so the base and UI views share one stored
            // value.
            internal set { base.ProjectCenterContainer = value; }
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        protected override ProjectCenterContainer CreateNewProjectCenterContainer(IServiceFactory<Telmelia.Lk.Api.Shared.Contracts.IApiService> serviceFactory, System.Guid coreObjectId, ProjectCenter parent)
        {
            // Casting parent assumes the base passes this UI center (or another ProjectCenterUi);
            // a plain ProjectCenter would throw InvalidCastException.
            return new ProjectCenterContainerUi(serviceFactory, coreObjectId, (ProjectCenterUi)parent);
        }

        /// <inheritdoc />
        public new ILoginScopeUi LoginScope
        {
            // The cast assumes the base LoginScope is the ILoginScopeUi handed to the constructor.
            get { return (ILoginScopeUi)base.LoginScope; }
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreInfoResult<IBaseProjectInfo> IProjectCenterUi.CreateChild()
        {
            // Same path as the overload with parameters, given an empty dictionary instead of
            // null.
            return CreateChildInternal(true, new Dictionary<string, object>());
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreInfoResult<IBaseProjectInfo> IProjectCenterUi.CreateChild(IDictionary<string, object> parameters)
        {
            return CreateChildInternal(true, parameters);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreObjectResult<IProjectUi> IProjectCenterUi.GetChild(IBaseProjectInfo projectInfo)
        {
            var coreObjectResult = GetChild(projectInfo);
            // Re-wraps the base result with its operation code; the cast works because
            // CreateNewInstance builds ProjectUi, and a null CoreObject stays null.
            return new CoreObjectResult<IProjectUi>(coreObjectResult.OperationCode, (IProjectUi)coreObjectResult.CoreObject);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreObjectListResult<IProjectUi> IProjectCenterUi.GetChildren(IEnumerable<IBaseProjectInfo> childrenInfos)
        {
            var projects = GetChildren(childrenInfos);
            // Every item is given the list's overall OperationCode rather than a code of its own;
            // a null CoreObject passes through Cast as null.
            return new CoreObjectListResult<IProjectUi>(projects.OperationCode, projects.CoreObjectResults.Select(p => p.CoreObject).Cast<IProjectUi>().Select(x => new CoreObjectResult<IProjectUi>(projects.OperationCode, x)).ToList());
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        IResult IProjectCenterUi.DeleteChild(IBaseProjectInfo projectInfo)
        {
            // A single child goes through the batch delete as a one-item list; the final false is
            // the only difference from ForceDeleteChild.
            return DeleteChildrenInternal(true, new List<IBaseProjectInfo> { projectInfo }, false);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        IResult IProjectCenterUi.ForceDeleteChild(IBaseProjectInfo projectInfo)
        {
            // Identical to DeleteChild except the final argument is true.
            return DeleteChildrenInternal(true, new List<IBaseProjectInfo> { projectInfo }, true);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        IDeleteChildrenResult IProjectCenterUi.DeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos)
        {
            // Batch form of DeleteChild, passing the caller's sequence through unchanged with the
            // final argument false.
            return DeleteChildrenInternal(true, projectInfos, false);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        IDeleteChildrenResult IProjectCenterUi.ForceDeleteChildren(IEnumerable<IBaseProjectInfo> projectInfos)
        {
            // Batch form of ForceDeleteChild, with the final argument true.
            return DeleteChildrenInternal(true, projectInfos, true);
        }

        /// <inheritdoc />
        public IOperationInfo CanSetApplicationHandle(System.IntPtr uiHandle)
        {
            // The handle is sent as Int64, so its value is carried the same way whether the
            // process is 32- or 64-bit.
            var responseMessage = CallService(x => x.ProjectCenterCanSetApplicationHandle(new ProjectCenterCanSetApplicationHandleRequest
            {
                CoreObjectId = Id,
                UiHandle = uiHandle.ToInt64(),
                UseUi = true
            }), callerMethod: nameof(CanSetApplicationHandle));
            // Returns the service's restrictions along with the code, so a caller can see why the
            // handle may not be set.
            return new OperationInfo(responseMessage.OperationCode, responseMessage.Restrictions);
        }

        /// <inheritdoc />
        public IResult SetApplicationHandle(System.IntPtr uiHandle)
        {
            // Sends the same request shape as CanSetApplicationHandle, but this call applies the
            // handle.
            var responseMessage = CallService(x => x.ProjectCenterSetApplicationHandle(new ProjectCenterSetApplicationHandleRequest
            {
                CoreObjectId = Id,
                UiHandle = uiHandle.ToInt64(),
                UseUi = true
            }), callerMethod: nameof(SetApplicationHandle));
            // Only the operation code is returned, with no restrictions.
            return new Result(responseMessage.OperationCode);
        }

        /// <inheritdoc />
        protected override IProject CreateNewInstance(System.Guid coreObjectId, IBaseProjectInfo childInfo)
        {
            // Building ProjectUi rather than a plain project is what lets the IProjectUi casts in
            // GetChild and GetChildren succeed.
            var project = new ProjectUi(ServiceFactory, coreObjectId, this, childInfo);
            // Registers the new project as a child before returning it.
            AddCoreObjectChild(project);
            return project;
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreInfoResult<IBaseProjectInfo> IProjectCenterUi.ImportChild(Stream content)
        {
            // Same path as the overload with parameters, given an empty dictionary.
            return ImportChildInternal(content, new Dictionary<string, object>());
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        ICoreInfoResult<IBaseProjectInfo> IProjectCenterUi.ImportChild(Stream content,
            IDictionary<string, object> parameters)
        {
            return ImportChildInternal(content, parameters);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        private ICoreInfoResult<IBaseProjectInfo> ImportChildInternal(Stream content, IDictionary<string, object> parameters)
        {
            // Parameters are copied into a new dictionary, with null becoming empty, so later
            // changes by the caller do not reach the request. Directory is the center's own path,
            // and the header and content stream are serialized into one message.
            var response = CallServiceWithMessage(x => x.ProjectCenterImportChild(new StreamedMessageRequest<ProjectCenterImportChildRequest>
            {
                Header = new ProjectCenterImportChildRequest
                {
                    CoreObjectId = Id,
                    Directory = Info.GetPath(),
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    UseUi = true
                },
                Body = content
            }.Serialize()), callerMethod: nameof(ImportChildInternal));

            // Stays null unless the import reports Ok.
            IBaseProjectInfo responseInfo = null;
            // A BIM import always returns ImportProjectResult, even on failure, where both the
            // project info and the elevation list are null.
            if (response.Header.IsBimProject)
            {
                List<IElevationInfo> resultElevations = null;
                if (response.Header.OperationCode == OperationCode.Ok)
                {
                    // Children are refreshed before the LkGuid lookup, so the lookup runs against
                    // the list as it stands after the import.
                    RefreshChildren();
                    resultElevations = new List<IElevationInfo>();
                    responseInfo = GetProjectFromLkGuid(response.Header.LkGuid);
                    // The project object is disposed once its phases have been read.
                    using (var projectResult = GetChild(responseInfo))
                    {
                        // Each pair maps a phase Guid to elevation Guids; for example, {P1: [E1,
                        // E2]} adds two entries found under phase P1.
                        foreach (var pair in response.Header.ImportedPhasesAndElevations)
                        {
                            // FirstOrDefault yields null if no child phase has this Guid, and that
                            // null is passed on to GetChild.
                            var phaseInfo = projectResult.CoreObject.ChildrenInfos.FirstOrDefault(x => x.Guid == pair.Key);
                            using (var phaseResult = projectResult.CoreObject.GetChild(phaseInfo))
                            {
                                foreach (var elevationGuid in pair.Value)
                                {
                                    // An elevation Guid that matches no child adds null to the
                                    // result list.
                                    var elevationInfo = phaseResult.CoreObject.ChildrenInfos.FirstOrDefault(x => x.Guid == elevationGuid);
                                    resultElevations.Add(elevationInfo);
                                }
                            }
                        }
                    }
                }

                return new ImportProjectResult(response.Header.OperationCode, responseInfo, resultElevations);
            }

            // For a non-BIM import, the same refresh and lookup happen, with no elevation walk.
            if (response.Header.OperationCode == OperationCode.Ok)
            {
                RefreshChildren();

                responseInfo = GetProjectFromLkGuid(response.Header.LkGuid);
            }

            return new CoreInfoResult<IBaseProjectInfo>(response.Header.OperationCode, responseInfo);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        IOperationInfo IProjectCenterUi.CanImportChild(Stream content)
        {
            return CanImportChildInternal(content, new Dictionary<string, object>());
        }

        /// <inheritdoc />
        IOperationInfo IProjectCenterUi.CanImportChild(Stream content, IDictionary<string, object> parameters)
        {
            return CanImportChildInternal(content, parameters);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        /// <returns><inheritdoc/></returns>
        private IOperationInfo CanImportChildInternal(Stream content, IDictionary<string, object> parameters)
        {
            // The request has the same shape as the import request, so the check and the import
            // see the same directory and parameters.
            var response = CallServiceWithMessage(x => x.ProjectCenterCanImportChild(new StreamedMessageRequest<ProjectCenterCanImportChildRequest>
            {
                Header = new ProjectCenterCanImportChildRequest
                {
                    CoreObjectId = Id,
                    Directory = Info.GetPath(),
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    UseUi = true
                },
                Body = content
            }.Serialize()), callerMethod: nameof(CanImportChildInternal));
            // Rewinds the content after the check, so the same stream can then be passed to
            // ImportChild; ImportChildInternal does not rewind.
            content.SetPosition(0);

            // The operation code comes from the response itself, while the restrictions come from
            // its header.
            return new OperationInfo(response.OperationCode, response.Header.Restrictions);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IOperationInfo CanExportChild(IBaseProjectInfo projectInfo,
            IDictionary<string, object> parameters)
        {
            // Passes an empty elevation list and a final true to the base check.
            return base.CanExportChild(projectInfo, new List<IElevationInfo>(), parameters, true);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IStreamResult ExportChild(IBaseProjectInfo projectInfo,
            IDictionary<string, object> parameters)
        {
            // Exports through the base with no elevations, and the result is judged only by the
            // returned stream's length.
            var stream = base.ExportChild(projectInfo, new List<IElevationInfo>(), parameters, true);
            // A zero-length stream is reported as Canceled and any other length as Ok; the stream
            // is returned in both cases.
            if (stream.Length == 0)
            {
                return new StreamResult(OperationCode.Canceled, stream);
            }

            return new StreamResult(OperationCode.Ok, stream);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IOperationInfo CanExportChildren(IEnumerable<IBaseProjectInfo> projects, IDictionary<string, object> parameters)
        {
            // The Guids are collected into a list before the call, so projects is enumerated once,
            // here, and not inside the service lambda.
            var projectGuids = projects.Select(x => x.Guid).ToList();
            var responseMessage = CallService(x => x.ProjectCenterCanExportChildren(new ProjectCenterCanExportChildrenRequest
            {
                CoreObjectId = Id,
                ProjectGuids = projectGuids,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                UseUi = true
            }), callerMethod: nameof(CanExportChildren));

            // Returns restrictions alongside the code, as the other Can checks do.
            return new OperationInfo(responseMessage.OperationCode, responseMessage.Restrictions);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IResult ExportChildren(IEnumerable<IBaseProjectInfo> projects, IDictionary<string, object> parameters)
        {
            // Same request shape as CanExportChildren, but only the operation code comes back and
            // no stream is returned.
            var projectGuids = projects.Select(x => x.Guid).ToList();
            var responseMessage = CallService(x => x.ProjectCenterExportChildren(new ProjectCenterExportChildrenRequest
            {
                CoreObjectId = Id,
                ProjectGuids = projectGuids,
                Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                UseUi = true
            }), callerMethod: nameof(ExportChildren));

            return new Result(responseMessage.OperationCode);
        }
    }
}
