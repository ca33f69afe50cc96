/*
 * Wraps a core phase for UI clients: each service request it builds sets UseUi to true, and each
 * base call it makes passes true as its flag, so the service treats these phase and elevation
 * operations as UI-driven. Read-style members return the service's operation code with
 * restrictions, while changing members refresh the parent project and the cached children before
 * looking up the affected elevation. Creating a child can happen in one call, with or without a
 * content stream, or in two steps: BeginCreateChild returns an ISynchronizedOperation that
 * EndCreateChild then waits on and closes. CreateNewInstance makes child elevations ElevationUi
 * objects, the type the IPhaseUi child accessors cast to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class PhaseUi : Core.Impl.Phase, IPhaseUi
    {
        /// <summary>
        /// Exposes the base parent as IProjectUi; the cast throws if the parent is not one.
        /// </summary>
        IProjectUi IPhaseUi.Parent =>
            (IProjectUi) Parent;

        /// <summary>
        /// Hands all arguments to the core phase unchanged; the project is the parent that later
        /// refreshes cast and refresh.
        /// </summary>
        internal PhaseUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProjectUi project, IPhaseInfo phaseInfo) :
            base(serviceFactory, coreObjectId, project, phaseInfo)
        {
        }

        /// <summary>
        /// Reuses the base lookup and only retypes the object; a null CoreObject casts to null
        /// without error.
        /// </summary>
        ICoreObjectResult<IElevationUi> IPhaseUi.GetChild(IElevationInfo elevationInfo)
        {
            var result = base.GetChild(elevationInfo);
            return new CoreObjectResult<IElevationUi>(result.OperationCode, (IElevationUi) result.CoreObject);
        }

        /// <summary>
        /// Each per-child result gets the list's overall OperationCode, not a code of its own, so
        /// one failing child is not told apart from the rest.
        /// </summary>
        ICoreObjectListResult<IElevationUi> IPhaseUi.GetChildren(IEnumerable<IElevationInfo> childrenInfos)
        {
            var result = base.GetChildren(childrenInfos);
            var elevations =  result.CoreObjectResults
                .Select(x => x.CoreObject)
                .Cast<IElevationUi>()
                .Select(x => new CoreObjectResult<IElevationUi>(result.OperationCode, x))
                .ToList();

            return new CoreObjectListResult<IElevationUi>(result.OperationCode, elevations);
        }

        /// <summary>
        /// The handle goes to the service as a long via ToInt64, so it fits the request field in
        /// both 32-bit and 64-bit processes.
        /// </summary>
        public IOperationInfo CanSetApplicationHandle(IntPtr uiHandle)
        {
            var response = CallService(x =>
            {
                return x.PhaseCanSetApplicationHandle(new PhaseCanSetApplicationHandleRequest()
                {
                    UiHandle = uiHandle.ToInt64(),
                    CoreObjectId = Id,
                    UseUi = true
                });
            });

            // Only the code and restrictions are kept from the response.
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Same request shape as CanSetApplicationHandle, but the reply is reduced to its operation
        /// code.
        /// </summary>
        public IResult SetApplicationHandle(IntPtr uiHandle)
        {
            var response = CallService(x =>
            {
                return x.PhaseSetApplicationHandle(new PhaseSetApplicationHandleRequest()
                {
                    CoreObjectId = Id,
                    UiHandle = uiHandle.ToInt64(),
                    UseUi = true
                });
            });

            return new Result(response.OperationCode);
        }

        /// <summary>
        /// Null is rejected here because AsCoreObjectPath is called on the argument before the base
        /// method could check it.
        /// </summary>
        public IOperationInfo CanMoveFrom(IElevationInfo coreInfo)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }

            return CanMoveFrom(coreInfo.AsCoreObjectPath(), true);
        }

        ICoreInfoResult<IElevationInfo> IPhaseUi.MoveFrom(IElevationInfo coreInfo)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }

            return MoveFrom(coreInfo.AsCoreObjectPath(), true);
        }

        public override IOperationInfo CanCopyFrom(IElevationInfo coreInfo)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }
            // Forwards with an empty parameter dictionary, so it behaves like the two-argument
            // overload called with no parameters.
            return CanCopyFrom(coreInfo.AsCoreObjectPath(), true, new Dictionary<string, object>());
        }

        ICoreInfoResult<IElevationInfo> IPhaseUi.CopyFrom(IElevationInfo coreInfo)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }
            
            return CopyFrom(coreInfo.AsCoreObjectPath(), true, new Dictionary<string, object>());
        }

        public IOperationInfo CanCopyFrom(IElevationInfo coreInfo, IDictionary<string, object> parameters)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }

            return CanCopyFrom(coreInfo.AsCoreObjectPath(), true, parameters);
        }

        public ICoreInfoResult<IElevationInfo> CopyFrom(IElevationInfo coreInfo, IDictionary<string, object> parameters)
        {
            if (coreInfo == null)
            {
                throw new ArgumentNullException(nameof(coreInfo));
            }

            return CopyFrom(coreInfo.AsCoreObjectPath(), true, parameters);
        }

        IOperationInfo IPhaseUi.CanCreateChild(IDictionary<string, object> parameters)
        {
            // Delegates to the base check with the flag set to true; the stream overload below is
            // the only one that sends content.
            return CanCreateChild(parameters, true);
        }

        public IOperationInfo CanCreateChild(IDictionary<string, object> parameters, Stream content)
        {
            // A null stream is swapped for Stream.Null so the request always has a body and the
            // rewind below has a stream to act on.
            content = content ?? Stream.Null;
            // Parameters are copied into a new dictionary, so later edits to the caller's
            // dictionary do not change the request; null becomes an empty dictionary.
            var message = CallServiceWithMessage(x => x.PhaseCanCreateChildWithStream(new StreamedMessageRequest<PhaseCanCreateChildWithStreamRequest>()
            {
                Header = new PhaseCanCreateChildWithStreamRequest()
                {
                    CoreObjectId = Id,
                    Parameters = parameters != null? new Dictionary<string, object>(parameters): new Dictionary<string, object>(),
                    UseUi = true
                },
                Body = content,
            }.Serialize()));
            // Rewinds the caller's stream to the start after the call, so the same stream can be
            // passed again, for example to CreateChild after this check.
            content.SetPosition(0);
            return new OperationInfo(message.OperationCode, message.Header.Restrictions);
        }

        ICoreInfoResult<IElevationInfo> IPhaseUi.CreateChild(IDictionary<string, object> parameters)
        {
            var elevationInfo = CreateChild(parameters, true);
            // The base returns only an info, so success is inferred from it: a non-null elevation
            // gives Success and null gives Unsuccessful.
            return new CoreInfoResult<IElevationInfo>(elevationInfo != null ? OperationCode.Success : OperationCode.Unsuccessful, elevationInfo);
        }

        public ICoreInfoResult<IElevationInfo> CreateChild(IDictionary<string, object> parameters, Stream content)
        {
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.PhaseCreateChildWithStream(new StreamedMessageRequest<PhaseCreateChildWithStreamRequest>()
            {
                Header = new PhaseCreateChildWithStreamRequest()
                {
                    Parameters = parameters != null? new Dictionary<string, object>(parameters): new Dictionary<string, object>(),
                    CoreObjectId = Id,
                    UseUi = true
                },
                Body = content,
            }.Serialize()));

            content.SetPosition(0);
            IElevationInfo elevationInfo = null;

            // On failure nothing is refreshed and the result carries the service code with a null
            // elevation.
            if (response.Header.OperationCode == OperationCode.Success)
            {
                ((ICoreObjectWithInfo<IBaseProjectInfo>)Parent).Refresh();
                // Both refreshes run before the LkGuid lookup, so the search sees the children
                // list that includes the new elevation.
                RefreshChildren();
                elevationInfo = GetElevationFromLkGuid(response.Header.LkGuid);
            }

            return new CoreInfoResult<IElevationInfo>(response.Header.OperationCode, elevationInfo);
        }

        public IOperationInfo CanBeginCreateChild(IDictionary<string, object> parameters)
        {
            // Null parameters become an empty dictionary before the copy, since the Dictionary
            // copy constructor would throw on null.
            parameters = parameters ?? new Dictionary<string, object>();
            var response = CallService(x => x.PhaseCanBeginCreateChild(new PhaseCanBeginCreateChildRequest()
            {
                CoreObjectId = Id,
                Parameters = new Dictionary<string, object>(parameters),
                UseUi = true
            }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IOperationInfo CanBeginCreateChild(IDictionary<string, object> parameters, Stream content)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.PhaseCanBeginCreateChildWithStream(new StreamedMessageRequest<PhaseCanBeginCreateChildRequest>()
            {
                Header = new PhaseCanBeginCreateChildRequest()
                {
                    CoreObjectId = Id,
                    Parameters = new Dictionary<string, object>(parameters),
                    UseUi = true
                },
                Body = content
            }.Serialize()));

            content.SetPosition(0);
            // Restrictions come from the reply header, while the operation code comes from the
            // message itself.
            return new OperationInfo(response.OperationCode, response.Header.Restrictions);
        }

        /// <summary>
        /// First step of the two-step create: the returned operation must later be handed to
        /// EndCreateChild, optionally after checking it with CanEndCreateChild.
        /// </summary>
        public ISynchronizedOperation BeginCreateChild(IDictionary<string, object> parameters)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            var response = CallService(x => x.PhaseBeginCreateChild(new PhaseBeginCreateChildRequest()
            {
                CoreObjectId = Id,
                Parameters = new Dictionary<string, object>(parameters),
                UseUi = true
            }));

            return response.SynchronizedOperation;
        }

        public ISynchronizedOperation BeginCreateChild(IDictionary<string, object> parameters, Stream content)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.PhaseBeginCreateChildWithStream(new StreamedMessageRequest<PhaseBeginCreateChildRequest>()
            {
                Header = new PhaseBeginCreateChildRequest()
                {
                    CoreObjectId = Id,
                    Parameters = new Dictionary<string, object>(parameters),
                    UseUi = true
                },
                Body = content
            }.Serialize()));

            // The operation comes back in the reply header; no children refresh happens until
            // EndCreateChild.
            return response.Header.SynchronizedOperation;
        }

        /// <summary>
        /// Sends the operation's current Guid and Status, so the answer reflects whatever status
        /// the caller's object holds at this moment.
        /// </summary>
        public IOperationInfo CanEndCreateChild(ISynchronizedOperation synchronizedOperation)
        {
            var response = CallService(x => x.PhaseCanEndCreateChild(new PhaseCanEndCreateChildRequest()
            {
                CoreObjectId = Id,
                OperationGuid = synchronizedOperation.Guid,
                OperationStatus = synchronizedOperation.Status,
                UseUi = true
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Waits for the operation to finish, then closes it on the service and converts the
        /// returned child data into a cached elevation info.
        /// </summary>
        public ICoreInfoResult<IElevationInfo> EndCreateChild(ISynchronizedOperation synchronizedOperation)
        {
            try
            {
                // WaitFor hands back an operation object whose Status the success test below
                // reads, rather than the one that was passed in.
                synchronizedOperation = this.WaitFor(synchronizedOperation);
            }
            catch (Exception)
            {
                // If waiting fails, the operation is still ended on the service; a second failure
                // there is ignored so the original exception is rethrown with its stack trace
                // kept.
                try
                {
                    SynchronisationEnd(synchronizedOperation);
                } catch (Exception) {}
                throw;
            }

            var message = SynchronisationEnd(synchronizedOperation);
            // Both must hold: a Completed status with a failed end call, or a successful end call
            // on an operation that is not Completed, both fall through to NotChanged.
            if (synchronizedOperation.Status == (int)SynchronizedOperationStatus.Completed && message.OperationCode == OperationCode.Success)
            {
                var info = ElevationUtils.Convert(this, message.ChildData);
                // The new info is appended to the cached children directly instead of calling
                // RefreshChildren as the one-call create does.
                ChildrenInfos.Add(info);
                return new CoreInfoResult<IElevationInfo>(OperationCode.Success, info);
            };

            // Any outcome other than completed-and-successful is reported as NotChanged with no
            // elevation, hiding the service's own code.
            return new CoreInfoResult<IElevationInfo>(OperationCode.NotChanged, null);
        }

        /// <summary>
        /// Unlike the create methods, importing sends no stream; only the parameters, copied or
        /// replaced by an empty dictionary, go to the service.
        /// </summary>
        public IOperationInfo CanImportChild(IDictionary<string, object> parameters = null)
        {
            var response = CallService(x => x.PhaseCanImportChild(new PhaseCanImportChildRequest()
            {
                CoreObjectId = Id,
                Parameters = parameters != null? new Dictionary<string, object>(parameters): new Dictionary<string, object>(),
                UseUi = true
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public ICoreInfoResult<IElevationInfo> ImportChild(IDictionary<string, object> parameters = null)
        {
            var response = CallService(x => x.PhaseImportChild(new PhaseImportChildRequest()
            {
                CoreObjectId = Id,
                Parameters = parameters != null? new Dictionary<string, object>(parameters): new Dictionary<string, object>(),
                UseUi = true
            }));

            IElevationInfo elevationInfo = null;

            // Same follow-up as CreateChild: refresh the project and children, then resolve the
            // new elevation by the LkGuid in the reply.
            if (response.OperationCode == OperationCode.Success)
            {
                ((ICoreObjectWithInfo<IBaseProjectInfo>) Parent).Refresh();
                RefreshChildren();
                elevationInfo = this.GetElevationFromLkGuid(response.LkGuid);
            } 

            return new CoreInfoResult<IElevationInfo>(response.OperationCode, elevationInfo);
        }

        /// <summary>
        /// Registers each new elevation as a child of this phase before returning it, so the casts
        /// to IElevationUi elsewhere in this class hold for objects made here.
        /// </summary>
        protected override IElevation CreateNewInstance(Guid coreObjectId, IElevationInfo elevationInfo)
        {
            var elevation = new ElevationUi(ServiceFactory, coreObjectId, this, elevationInfo);
            AddCoreObjectChild(elevation);
            return elevation;
        }

        /// <summary>
        /// The child is identified to the service only by its Guid, together with this phase's Id.
        /// </summary>
        public IOperationInfo CanSplitChild(IElevationInfo elevationInfo)
        {
            var response = CallService(x => x.PhaseCanSplitChild(new PhaseCanSplitChildRequest()
            {
                CoreObjectId = Id,
                ChildGuid = elevationInfo.Guid,
                UseUi = true
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public ICoreInfoListResult<IElevationInfo> SplitChild(IElevationInfo elevationInfo)
        {
            var response = CallService(x => x.PhaseSplitChild(new PhaseSplitChildRequest()
            {
                CoreObjectId = Id,
                ChildGuid = elevationInfo.Guid,
                UseUi = true
            }));

            // Stays empty unless the split succeeds, so a failure returns the service code with an
            // empty list rather than null.
            var elevations = new List<IElevationInfo>();
            if (response.OperationCode == OperationCode.Success)
            {
                // Each affected elevation is converted against this phase; the children are
                // refreshed once after the loop, not per element.
                foreach (var elevationData in response.AffectedElevations)
                {
                    elevations.Add(ElevationUtils.Convert(this, elevationData));
                }

                RefreshChildren();
            }
            
            return new CoreInfoListResult<IElevationInfo>(response.OperationCode, elevations);
        }

        IResult IPhaseUi.DeleteChild(IElevationInfo elevationInfo)
        {
            // DeleteChild and ForceDeleteChild differ only in the last argument, false here and
            // true for the forced variant.
            return DeleteChild(elevationInfo.AsCoreObjectPath(), true, false);
        }

        IResult IPhaseUi.ForceDeleteChild(IElevationInfo elevationInfo)
        {
            return DeleteChild(elevationInfo.AsCoreObjectPath(), true, true);
        }

        IDeleteChildrenResult IPhaseUi.DeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
        {
            // Paths are collected with ToList before the call, so the input sequence is enumerated
            // exactly once.
            var childPaths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return DeleteChildren(childPaths, true, false);
        }

        IDeleteChildrenResult IPhaseUi.ForceDeleteChildren(IEnumerable<IElevationInfo> elevationInfos)
        {
            var childPaths = elevationInfos.Select(childInfo => childInfo.AsCoreObjectPath()).ToList();
            return DeleteChildren(childPaths, true, true);
        }


        /// <summary>
        /// Closes a synchronized create on the service, reporting the operation's Guid and Status;
        /// EndCreateChild calls it both on the normal path and after a failed wait.
        /// </summary>
        private PhaseEndCreateChildResponse SynchronisationEnd(ISynchronizedOperation operation)
        {
            return CallService(x => x.PhaseEndCreateChild(new PhaseEndCreateChildRequest()
            {
                CoreObjectId = Id,
                OperationGuid = operation.Guid,
                OperationStatus = operation.Status,
                UseUi = true
            }), default(Guid), "EndCreateChild");
        }
    }
}
