/*
 * Represents one phase in a tree that has a ProjectUi parent and ElevationUi children. The class
 * narrows the base Phase members to those UI types by casting. Child operations are sent to the
 * remote service through CallService or CallServiceWithMessage. After a create or import, it
 * refreshes the project and its own child list before resolving the returned guid into an
 * ElevationInfo; a split refreshes only the child list. The explicit interface members at the end
 * cast interface arguments to concrete types and forward them to the typed methods.
 */
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class PhaseUi : Phase, IPhaseUi
    {
        /// <summary>
        /// Hides the base Parent with the UI type; the getter casts, so it throws
        /// InvalidCastException if the base parent is not a ProjectUi.
        /// </summary>
        public new ProjectUi Parent
        {
            get
            {
                return (ProjectUi)base.Parent;
            }
        }

        /// <summary>
        /// Forwards everything to the base constructor, adding a fixed true flag; instances are
        /// created only from inside this assembly.
        /// </summary>
        internal PhaseUi(IServiceFactory<Shared.Contracts.IApiService> serviceFactory, Guid coreObjectId, Project project, PhaseInfo phaseInfo) : base(serviceFactory, coreObjectId, project, phaseInfo, true)
        {
        }

        public new ElevationUi GetChild(ElevationInfo elevationInfo)
        {
            // The cast holds because CreateNewInstance below makes every child an ElevationUi.
            return (ElevationUi)base.GetChild(elevationInfo);
        }

        /// <summary>
        /// Gets all children. Optionally, a subset of children infos can be provided to only get those children.
        /// </summary>
        /// <param name="childrenInfos">Children infos.</param>
        public new IEnumerable<ElevationUi> GetChildren(IEnumerable<ElevationInfo> childrenInfos = null)
        {
            // Cast is lazy, so a child of the wrong type raises InvalidCastException while the
            // sequence is enumerated, not when this method returns.
            return base.GetChildren(childrenInfos).Cast<ElevationUi>();
        }

        public void SetApplicationHandle(IntPtr uiHandle)
        {
            // The window handle travels as a 64-bit integer, and this call sends Verbose false
            // while the other requests here send true.
            CallService(x => x.PhaseSetApplicationHandle(new Shared.Contracts.Requests.PhaseSetApplicationHandleRequest { CoreObjectId = Id, UiHandle = uiHandle.ToInt64(), Verbose = false }),
                methodName: nameof(SetApplicationHandle));
        }

        /// <summary>
        /// Moves a <see cref="Elevation"/> to this instance.
        /// </summary>
        public ElevationInfo MoveFrom(ICoreInfo coreInfo)
        {
            // Null is rejected here, before AsCoreObjectPath is called on it, and reported under
            // the argument's own name.
            if (coreInfo == null) throw new ArgumentNullException(nameof(coreInfo));
            // Forwards the source's path to the base overload together with a fixed true flag.
            return MoveFrom(coreInfo.AsCoreObjectPath(), true);
        }

        /// <summary>
        /// Copies a <see cref="Elevation"/> to this instance.
        /// </summary>
        public ElevationInfo CopyFrom(ICoreInfo coreInfo)
        {
            if (coreInfo == null) throw new ArgumentNullException(nameof(coreInfo));
            // Supplies an empty, zero-capacity dictionary so the base overload always receives a
            // non-null parameter set.
            return CopyFrom(coreInfo.AsCoreObjectPath(), true, new Dictionary<string, object>(0));
        }

        /// <summary>
        /// Copies a <see cref="Elevation"/> to this instance with special parameters.
        /// </summary>
        public ElevationInfo CopyFrom(ICoreInfo coreInfo, Dictionary<string, object> parameters)
        {
            if (coreInfo == null) throw new ArgumentNullException(nameof(coreInfo));
            // Unlike the overload above, the caller's dictionary is passed through unchanged, even
            // when it is null.
            return CopyFrom(coreInfo.AsCoreObjectPath(), true, parameters);
        }

        public override IOperationInfo CanCreateChild(Dictionary<string, object> parameters)
        {
            // Calls the base overload with the same fixed true flag used by the other UI entry
            // points.
            return base.CanCreateChild(parameters, true);
        }

        public IOperationInfo CanCreateChild(Dictionary<string, object> parameters, Stream content)
        {
            // A null stream becomes the empty Stream.Null, so the request always has a body and
            // the rewind below has a target.
            content = content ?? Stream.Null;
            // The header and the stream body are serialized into one streamed message, and the
            // response header is read back.
            var response = CallServiceWithMessage(x => x.PhaseCanCreateChildWithStream(new StreamedMessageRequest<PhaseCanCreateChildWithStreamRequest>
            {
                Header = new PhaseCanCreateChildWithStreamRequest()
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    Verbose = true
                },
                Body = content
            }.Serialize()));
            // Resets the stream to position 0 once the service call returns, so the caller can
            // read or send the content again.
            content.SetPosition(0);
            // Only the restrictions from the response reach the caller.
            return new OperationInfo(response.Header.Restrictions);
        }

        public override ElevationInfo CreateChild(Dictionary<string, object> parameters)
        {
            return base.CreateChild(parameters, true);
        }

        public ElevationInfo CreateChild(Dictionary<string, object> parameters, Stream content)
        {
            // Handled the same way as in CanCreateChild: null content is replaced by Stream.Null.
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.PhaseCreateChildWithStream(new StreamedMessageRequest<PhaseCreateChildWithStreamRequest>
            {
                Header = new PhaseCreateChildWithStreamRequest()
                {
                    Parameters = parameters,
                    CoreObjectId = this.Id,
                    Verbose = true,
                },
                Body = content
            }.Serialize()));
            // The rewind happens before the result check, so the stream is reset whether or not a
            // child was created.
            content.SetPosition(0);
            // A Guid.Empty in the response means nothing was created; the method then returns null
            // without refreshing any cache.
            if (response.Header.LkGuid == Guid.Empty)
            {
                return null;
            }
            // The project is refreshed first, then this phase's children, so that
            // GetElevationFromLkGuid can find the new guid in the refreshed list.
            Parent.Refresh();
            RefreshChildren();
            return GetElevationFromLkGuid(response.Header.LkGuid);
        }

        /// <summary>
        /// Determines whether it is possible to import a child with the given parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>
        /// The restrictions that apply to importing a child.
        /// </returns>
        public IOperationInfo CanImportChild(Dictionary<string, object> parameters = null)
        {
            // A null parameter set is sent to the service as an empty dictionary.
            parameters = parameters ?? new Dictionary<string, object>();
            return new OperationInfo(CallService(x => x.PhaseCanImportChild(new PhaseCanImportChildRequest { CoreObjectId = Id, Parameters = parameters, Verbose = true })).Restrictions);
        }

        /// <summary>
        /// Imports a child with the given parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public IDialogResult<ElevationInfo> ImportChild(Dictionary<string, object> parameters = null)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            var response = CallService(x => x.PhaseImportChild(new PhaseImportChildRequest { CoreObjectId = Id, Parameters = parameters, Verbose = true }));
            // On cancel, the result carries a null value and no cache is refreshed. Every other
            // result code continues on to refresh the caches and look up the elevation.
            if (response.DialogResultCode == DialogResultCode.Canceled)
            {
                // cancel
                return new DialogResult<ElevationInfo>(response.DialogResultCode, null);
            }
            Parent.Refresh();
            RefreshChildren();
            var elevationInfo = GetElevationFromLkGuid(response.LkGuid);
            return new DialogResult<ElevationInfo>(response.DialogResultCode, elevationInfo);
        }

        /// <summary>
        /// Factory hook for the base class. Returning ElevationUi here is what makes the casts in
        /// GetChild and GetChildren succeed.
        /// </summary>
        protected override Elevation CreateNewInstance(Guid coreObjectId, ElevationInfo elevationInfo)
        {
            return new ElevationUi(ServiceFactory, coreObjectId, this, elevationInfo);
        }
    
        public IOperationInfo CanSplitChild(IElevationInfo elevationInfo)
        {
            // The child is identified to the service only by its Guid.
            return new OperationInfo(CallService(x => x.PhaseCanSplitChild(new PhaseCanSplitChildRequest { ChildGuid = elevationInfo.Guid, CoreObjectId = Id, Verbose = true })).Restrictions);
        }

        public IDialogResult<IEnumerable<IElevationInfo>> SplitChild(IElevationInfo elevationInfo)
        {
            // The service decides whether the split goes ahead and reports the outcome as a dialog
            // result code.
            var response = CallService(x => x.PhaseSplitChild(new PhaseSplitChildRequest { ChildGuid = elevationInfo.Guid, CoreObjectId = Id, Verbose = true }));
            if (response.DialogResultCode == DialogResultCode.Canceled)
            {
                // cancel
                return new DialogResult<IEnumerable<IElevationInfo>>(response.DialogResultCode, null);
            }
            // Each affected elevation is converted into an info object, in the order the response
            // lists them.
            var returnValues = new List<IElevationInfo>();
            foreach(ElevationInfoData elevationInfoData in response.AffectedElevations)
            {
                returnValues.Add(Convert(elevationInfoData));
            }
            // Only this phase's children are refreshed here, unlike create and import, which also
            // refresh the project.
            RefreshChildren();
            return new DialogResult<IEnumerable<IElevationInfo>>(response.DialogResultCode, returnValues);
        }
    
        IProjectUi ICoreObjectWithParent<IProjectUi>.Parent
        {
            get
            {
                return Parent;
            }
        }
    
        IList<IElevationInfo> ICoreObjectWithChildren<IElevationUi, IElevationInfo>.ChildrenInfos
        {
            get
            {
                // Returns a new list copy on each call, so changing that list does not change the
                // phase's own children.
                return ChildrenInfos.ToList();
            }
        }
    
        IElevationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.RefreshChild(IElevationInfo childInfo)
        {
            // Works only with ElevationInfo instances; any other IElevationInfo implementation
            // throws InvalidCastException at the cast.
            return RefreshChild((ElevationInfo)childInfo);
        }
    
        IElevationUi ICoreObjectWithChildren<IElevationUi, IElevationInfo>.GetChild(IElevationInfo childInfo)
        {
            return GetChild((ElevationInfo)childInfo);
        }
    
        IList<IElevationUi> ICoreObjectWithChildren<IElevationUi, IElevationInfo>.GetChildren(IEnumerable<IElevationInfo> childrenInfos)
        {
            // ToList forces the lazy casts to run here, so a wrong element type fails inside this
            // call.
            return GetChildren(childrenInfos.Cast<ElevationInfo>()).Cast<IElevationUi>().ToList();
        }
    
        IList<IElevationInfo> ICoreObjectWithChildren<IElevationUi, IElevationInfo>.GetLivingChildrenInfos()
        {
            return GetLivingChildrenInfos().ToList();
        }
    
        IElevationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.CreateChild()
        {
            // The interface's parameterless create goes to the base parameterless overload.
            return CreateChild();
        }
    
        IElevationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }
    
        IOperationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.CanDeleteChild(IElevationInfo childInfo)
        {
            return CanDeleteChild((ElevationInfo)childInfo);
        }
    
        void ICoreObjectWithChildren<IElevationUi, IElevationInfo>.DeleteChild(IElevationInfo childInfo, bool forceDelete)
        {
            DeleteChild((ElevationInfo)childInfo, forceDelete);
        }
    
        IElevationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return CopyFrom(coreInfo);
        }

        IElevationInfo ICoreObjectWithChildren<IElevationUi, IElevationInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return MoveFrom(coreInfo);
        }
    
        IOperationInfo IPhaseUi.CanReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior)
        {
            // Both elevations must be concrete ElevationInfo objects for these casts to succeed.
            return CanReorderChild((ElevationInfo)sourceElevationInfo, (ElevationInfo)targetElevationInfo, childReorderBehavior);
        }
    
        void IPhaseUi.ReorderChild(IElevationInfo sourceElevationInfo, IElevationInfo targetElevationInfo, ChildReorderBehavior childReorderBehavior)
        {
            ReorderChild((ElevationInfo)sourceElevationInfo, (ElevationInfo)targetElevationInfo, childReorderBehavior);
        }
    
        IElevationInfo IPhaseUi.RestoreChild(IElevationInfo elevationInfo)
        {
            return RestoreChild((ElevationInfo)elevationInfo);
        }
    
        IPhase IPhaseUi.AsCore()
        {
            // Returns this same object, exposed through its core interface.
            return this;
        }
    
        IElevationInfo IPhaseUi.CreateChild(Dictionary<string, object> parameters, Stream content)
        {
            // Routes the interface call to the stream overload, which also handles a null stream.
            return CreateChild(parameters, content);
        }
    
        IElevationInfo IPhaseUi.CopyFrom(ICoreInfo coreInfo, Dictionary<string, object> parameters)
        {
            return CopyFrom(coreInfo, parameters);
        }

        IDialogResult<IElevationInfo> IPhaseUi.ImportChild(Dictionary<string, object> parameters)
        {
            return ImportChild(parameters);
        }
    }
}
