using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
	/// <summary>
	/// Elevation class for user interface.
	/// </summary>
	internal class ElevationUi : Elevation, IElevationUi
	{
		/// <summary>
		/// Specify if service has to use default edit mode.
		/// </summary>
		private const int UseDefaultEditModeId = -1;

		#region Properties

		/// <summary>
		/// Gets parent phase.
		/// </summary>
		IPhaseUi IElevationUi.Parent => (IPhaseUi)Parent;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ElevationUi"/> class.
		/// </summary>
		/// <param name="serviceFactory">Service factory.</param>
		/// <param name="coreObjectId">Id of elevation.</param>
		/// <param name="phaseUi">Parent phase.</param>
		/// <param name="elevationInfo">Elevation information.</param>
		internal ElevationUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IPhaseUi phaseUi, IElevationInfo elevationInfo)
			: base(serviceFactory, coreObjectId, phaseUi, elevationInfo)
		{
		}

		#endregion

		#region IElevationUI methods

		/// <summary>
		/// Gets elevation instance with specified info.
		/// </summary>
		/// <param name="elevationInstanceInfo">Elevation information.</param>
		/// <returns>Result of elevation instance.</returns>
		ICoreObjectResult<IElevationInstanceUi> IElevationUi.GetChild(IElevationInstanceInfo elevationInstanceInfo)
		{
			var response = CallService(x => x.GetElevationInstance(new GetElevationInstanceRequest() { CoreObjectId = Id, ElevationInstanceGuid = elevationInstanceInfo.Guid }));
			var elevationInstance = CreateNewInstance(response.NewCoreObjectId, elevationInstanceInfo);

			return new CoreObjectResult<IElevationInstanceUi>(response.OperationCode, (IElevationInstanceUi)elevationInstance);
		}

		/// <summary>
		/// Gets elevation instance with specified info.
		/// </summary>
		/// <param name="childrenInfos">Elevation information.</param>
		/// <returns>Result of elevation instance.</returns>
		ICoreObjectListResult<IElevationInstanceUi> IElevationUi.GetChildren(IEnumerable<IElevationInstanceInfo> childrenInfos)
		{
			var result = GetChildren(childrenInfos);

			var elevationInstanceUIs = result.CoreObjectResults.Select(x => x.CoreObject).Cast<IElevationInstanceUi>();
			var results = elevationInstanceUIs.Select(x => new CoreObjectResult<IElevationInstanceUi>(result.OperationCode, x)).ToList();

			return new CoreObjectListResult<IElevationInstanceUi>(result.OperationCode, results);
		}

		/// <summary>
		/// Create new instance with passed info.
		/// </summary>
		/// <param name="coreObjectId">Id of core object.</param>
		/// <param name="elevationInstanceInfo">Elevation instance information.</param>
		/// <returns>Instance of the elevation instance.</returns>
		protected override IElevationInstance CreateNewInstance(Guid coreObjectId, IElevationInstanceInfo elevationInstanceInfo)
		{
			var elevationInstance = new ElevationInstanceUi(ServiceFactory, coreObjectId, this, elevationInstanceInfo);
			AddCoreObjectChild(elevationInstance);
			return elevationInstance;
		}

		#region CanSetApplicationHandle

		/// <summary>
		/// Check if elevation can set application handle.
		/// </summary>
		/// <param name="uiHandle">Pointer to window handle.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanSetApplicationHandle(IntPtr uiHandle)
		{
			var response = CallService(x => x.ElevationCanSetApplicationHandle(new ElevationCanSetApplicationHandleRequest() { CoreObjectId = Id, UiHandle = uiHandle.ToInt64(), UseUi = true }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		#endregion

		#region SetApplicationHandle

		/// <summary>
		/// Set new application handle for elevation.
		/// </summary>
		/// <param name="uiHandle">Pointer to window handle.</param>
		/// <returns>Result of the operation.</returns>
		public IResult SetApplicationHandle(IntPtr uiHandle)
		{
			var response = CallService(x => x.ElevationSetApplicationHandle(new ElevationSetApplicationHandleRequest() { CoreObjectId = Id, UiHandle = uiHandle.ToInt64(), UseUi = true }));
			return new Result(response.OperationCode);
		}

		#endregion

		#region CanShow

		/// <summary>
		/// Check if elevation can be shown.
		/// </summary>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanShow()
		{
			return CanShow(UseDefaultEditModeId);
		}

		/// <summary>
		/// Check if elevation can be shown with specified edit mode.
		/// </summary>
		/// <param name="elevationEditMode">Edition mode.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanShow(IElevationEditMode elevationEditMode)
		{
			return CanShow(elevationEditMode.Id);
		}

		/// <summary>
		/// Check if elevation can be shown with specified edit mode.
		/// </summary>
		/// <param name="editModeId">Edition mode id.</param>
		/// <returns>Information about possibility of this operation.</returns>
		private IOperationInfo CanShow(int editModeId)
		{
			var response = CallService(x => x.ElevationCanShow(new ElevationCanShowRequest() { CoreObjectId = Id, UseUi = true, EditModeId = editModeId }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <summary>
		/// Check if elevation can be shown.
		/// </summary>
		/// <param name="content">Content stream.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanShow(Stream content)
		{
			content = content ?? Stream.Null;

			var response = CallServiceWithMessage(x => x.ElevationCanShowWithStream(new StreamedMessageRequest<ElevationCanShowWithStreamRequest>()
			{
				Header = new ElevationCanShowWithStreamRequest()
				{
					CoreObjectId = Id,
					UseUi = true,
				},
				Body = content,
			}.Serialize()));

			content.SetPosition(0);
			return new OperationInfo(response.OperationCode, response.Header.Restrictions);
		}

		#endregion

		#region BeginShow

		/// <summary>
		/// Begin show elevation asynchronously.
		/// </summary>
		/// <returns>Result of beginning show.</returns>
		public IBeginShowSynchronizedOperationResult BeginShow()
		{
			return BeginShow(UseDefaultEditModeId);
		}

		/// <summary>
		/// Begin show elevation asynchronously.
		/// </summary>
		/// <param name="elevationEditMode">Edition mode.</param>
		/// <returns>Result of beginning show.</returns>
		public IBeginShowSynchronizedOperationResult BeginShow(IElevationEditMode elevationEditMode)
		{
			return BeginShow(elevationEditMode.Id);
		}

		/// <summary>
		/// Check if cross-section can be shown.
		/// </summary>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanShowCrossSection()
		{
			var response = CallService(x => x.ElevationCanShowCrossSection(new ElevationCanShowCrossSectionRequest() { CoreObjectId = Id, UseUi = true }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <summary>
		/// Start synchronous operation for displaying a cross section of selected elevation instance and adjusting it.
		/// </summary>
		/// <returns>Result of BeginShowCrossSection operation.</returns>
		public ISynchronizedOperationResult BeginShowCrossSection()
		{
			var response = CallService(x => x.ElevationBeginShowCrossSection(new ElevationBeginShowCrossSectionRequest() { CoreObjectId = Id, UseUi = true }));
			return new SynchronizedOperationResult(response.OperationCode, response.SynchronizedOperation);
		}

		/// <summary>
		/// Check if end showing/configuration of cross-section.
		/// </summary>
		/// <param name="synchronizedOperation">Indicates synchronized operation.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanEndShowCrossSection(ISynchronizedOperation synchronizedOperation)
		{
			var response = CallService(x => x.ElevationCanEndShowCrossSection(new ElevationCanEndShowCrossSectionRequest()
			{
				CoreObjectId = Id,
				OperationGuid = synchronizedOperation.Guid,
				UseUi = true,
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <summary>
		/// End showing/configuration of cross-section.
		/// </summary>
		/// <param name="synchronizedOperation">Indicates synchronized operation.</param>
		/// <returns>Result of EndShowCrossSection operation.</returns>
		public Core.ICrossSectionResult EndShowCrossSection(ISynchronizedOperation synchronizedOperation)
		{
			var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

			if (awaitedSynchronizedOperation.Status != (int)SynchronizedOperationStatus.Completed)
			{
				return new CrossSectionResult(OperationCode.Fail, null);
			}

			var response = CallService(x => x.ElevationEndShowCrossSection(new ElevationEndShowCrossSectionRequest()
			{
				CoreObjectId = Id,
				OperationGuid = synchronizedOperation.Guid,
				UseUi = true,
			}));

			if (response.CrossSectionData == null)
			{
				return new CrossSectionResult(OperationCode.Fail, null);
			}

			return new CrossSectionResult(OperationCode.Success, response.CrossSectionData);
		}

		/// <summary>
		/// Begin show elevation asynchronously.
		/// </summary>
		/// <param name="editModeId">Edition mode id.</param>
		/// <returns>Result of beginning show.</returns>
		protected virtual IBeginShowSynchronizedOperationResult BeginShow(int editModeId)
		{
			var response = CallService(x => x.ElevationShow(new ElevationShowRequest() { CoreObjectId = Id, UseUi = true, EditModeId = editModeId }));
			return new BeginShowSynchronizedOperationResult(response.OperationCode, response.SynchronizedOperation, response.WindowHandle);
		}

		/// <summary>
		/// Begin show elevation asynchronously.
		/// </summary>
		/// <param name="content">Content stream.</param>
		/// <returns>Result of beginning show.</returns>
		public IBeginShowSynchronizedOperationResult BeginShow(Stream content)
		{
			content = content ?? Stream.Null;

			var response = CallServiceWithMessage(x => x.ElevationShowWithStream(new StreamedMessageRequest<ElevationShowWithStreamRequest>()
			{
				Header = new ElevationShowWithStreamRequest()
				{
					CoreObjectId = Id,
					UseUi = true,
				},
				Body = content,
			}.Serialize()));

			content.SetPosition(0);
			return new BeginShowSynchronizedOperationResult(
				response.Header.OperationCode,
				response.Header.SynchronizedOperation,
				response.Header.WindowHandle);
		}

		#endregion

		#region CanEndShow

		/// <summary>
		/// Check if end showing.
		/// </summary>
		/// <param name="synchronizedOperation">Indicates if operation should be finished.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanEndShow(ISynchronizedOperation synchronizedOperation)
		{
			var response = CallService(x => x.ElevationCanEndShow(new ElevationCanEndShowRequest()
			{
				CoreObjectId = Id,
				OperationGuid = synchronizedOperation.Guid,
				UseUi = true,
			}));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		#endregion

		#region EndShow

		/// <summary>
		/// End show.
		/// </summary>
		/// <param name="synchronizedOperation">Indicates the operation on server.</param>
		/// <returns>Result of the operation.</returns>
		public ICoreInfoResult<IElevationInfo> EndShow(ISynchronizedOperation synchronizedOperation)
		{
			var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

			if (awaitedSynchronizedOperation.Status != (int)SynchronizedOperationStatus.Completed)
			{
				return new CoreInfoResult<IElevationInfo>(OperationCode.Fail, Info);
			}

			return Refresh();
		}

		#endregion

		#region CreateChild

		/// <summary>
		/// Check if elevation instance can be created.
		/// </summary>
		/// <returns>Information about possibility of this operation.</returns>
		IOperationInfo IElevationUi.CanCreateChild()
		{
			return CanCreateChild(true);
		}

		/// <summary>
		/// Create new elevation instance.
		/// </summary>
		/// <returns>Result of CreateElevationInstance operation.</returns>
		ICoreInfoResult<IElevationInstanceInfo> IElevationUi.CreateChild()
		{
			var elevationInstanceInfo = CreateChildrenInternal(1, true, nameof(IElevationUi.CreateChild)).CoreInfos.FirstOrDefault();
			return new CoreInfoResult<IElevationInstanceInfo>(elevationInstanceInfo != null ? OperationCode.Success : OperationCode.Unsuccessful, elevationInstanceInfo);
		}

		/// <summary>
		/// Create new elevation instances.
		/// </summary>
		/// <param name="amount">Amount of child objects to create.</param>
		/// <returns>List result of instances.</returns>
		ICoreInfoListResult<IElevationInstanceInfo> IElevationUi.CreateChildren(int amount)
		{
			return CreateChildrenInternal(amount, true, nameof(IElevationUi.CreateChildren));
		}

		#endregion

		#region DeleteChild

		/// <summary>
		/// Check if elevation instance can be deleted.
		/// </summary>
		/// <param name="childInfo">Elevation instance information.</param>
		/// <returns>Information about possibility of this operation.</returns>
		IOperationInfo IElevationUi.CanDeleteChild(IElevationInstanceInfo childInfo)
		{
			return CanDeleteChild(childInfo, true);
		}

		/// <summary>
		/// Delete elevation instance.
		/// </summary>
		/// <param name="childInfo">Information about elevation instance.</param>
		/// <returns>Result of the operation.</returns>
		IResult IElevationUi.DeleteChild(IElevationInstanceInfo childInfo)
		{
			return DeleteChild(childInfo, true);
		}

		#endregion

		#region CanEdit

		/// <summary>
		/// Check if elevation can be edited.
		/// </summary>
		/// <param name="key">The property key.</param>
		/// <param name="value">The property value.</param>
		/// <returns>Information about possibility of this operation.</returns>
		IOperationInfo IElevationUi.CanEdit(string key, object value)
		{
			return CanEdit(key, value, true);
		}

		#endregion

		#region Edit

		/// <summary>
		/// Edit the elevation.
		/// </summary>
		/// <param name="key">The property key.</param>
		/// <param name="value">The property value.</param>
		/// <returns>Result of the operation.</returns>
		ICoreInfoResult<IElevationInfo> IElevationUi.Edit(string key, object value)
		{
			return Edit(key, value, true);
		}

		#endregion

		#region CanEditComment

		/// <summary>
		/// Check if elevation comment can be edited.
		/// </summary>
		/// <param name="historicalElevationInfo">Information from existing version.</param>
		/// <returns>Information about possibility of this operation.</returns>
		public IOperationInfo CanEditComment(IElevationInfo historicalElevationInfo = null)
		{
			Guid versionGuid = historicalElevationInfo?.VersionGuid ?? Info.VersionGuid;
			var response = CallService(x => x.ElevationCanEditComment(new ElevationCanEditCommentRequest() { CoreObjectId = Id, VersionId = versionGuid, UseUi = true }));
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		#endregion

		#region EditComment

		/// <summary>
		/// Edit version comment.
		/// </summary>
		/// <param name="historicalElevationInfo">Information from existing version.</param>
		/// <returns>Result of the operation.</returns>
		public ICoreInfoResult<IElevationInfo> EditComment(IElevationInfo historicalElevationInfo = null)
		{
			Guid versionGuid = Guid.Empty;
			if (historicalElevationInfo != null)
			{
				versionGuid = historicalElevationInfo.VersionGuid;
			}
			else
			{
				versionGuid = Info.VersionGuid;
			}

			var response = CallService(x => x.ElevationEditComment(new ElevationEditCommentRequest() { CoreObjectId = Id, VersionId = versionGuid, UseUi = true }));

			IElevationInfo info = null;
			if (response.OperationCode == OperationCode.Success)
			{
				Refresh();
				info = ElevationUtils.Convert(Parent, response.ElevationInfo);
			}

			return new CoreInfoResult<IElevationInfo>(response.OperationCode, info);
		}

		#endregion

		#endregion

		/// <summary>
		/// Handling operation status response.
		/// </summary>
		/// <param name="response">Response from server.</param>
		/// <returns>The operation status.</returns>
		protected IElevationInfo HandleElevationOperationStatusResponse(OperationStatusResponse response)
		{
			if (response.OperationCode != OperationCode.Success)
			{
				return null;
			}

			// refresh children
			RefreshChildren();

			return Refresh().CoreInfo;
		}
	}
}
