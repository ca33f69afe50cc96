/*
 * Exposes an elevation's interactive operations by sending requests to a remote service: each
 * method builds a request carrying this object's Id, sends it through CallService, and wraps the
 * response in an OperationInfo, a DialogResult or refreshed info. The public overloads that take
 * no edit mode or an IElevationEditMode both funnel into int-based methods, so request building
 * lives in one place. Showing the elevation works either modally in one call, or as BeginShow
 * followed by EndShow, which waits on the operation BeginShow returned. After a successful dialog,
 * synchronized operation or content upload, the cached info is reloaded through Refresh. The
 * explicit interface members at the end only adapt concrete types to the interface types and
 * delegate to the public members.
 */
namespace Telmelia.Lk.Api.Client.Ui
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  using Telmelia.Lk.Api.Client.Core;
  using Telmelia.Lk.Api.Client.Core.Synchronizations;
  using Telmelia.Lk.Api.Client.Core.Utils;
  using Telmelia.Lk.Api.Shared;
  using Telmelia.Lk.Api.Shared.Contracts;
  using Telmelia.Lk.Api.Shared.Contracts.Requests;
  using Telmelia.Lk.Api.Shared.Contracts.Responses;

  /// <summary>
  /// This class provides additional functionality on top of the base interface for <see cref="IElevationUi" />.
  /// </summary>
  public class ElevationUi : Elevation, IElevationUi
  {
    /// <summary>
    /// Sent as EditModeId by the parameterless CanShow, ShowModal and BeginShow overloads in place
    /// of an edit mode's Id.
    /// </summary>
    private const int UseDefaultEditModeId = -1;

    /// <inheritdoc cref="IElevationUi.Parent" />
    public new PhaseUi Parent => (PhaseUi)base.Parent;

    /// <summary>
    /// Initializes a new instance of the <see cref="ElevationUi" /> class.
    /// </summary>
    /// <param name="serviceFactory">The service factory.</param>
    /// <param name="coreObjectId">The core object id.</param>
    /// <param name="phaseUi">The parent.</param>
    /// <param name="elevationInfo">The elevation info should correspond with the coreObjectId.</param>
    internal ElevationUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, PhaseUi phaseUi, ElevationInfo elevationInfo)
      : base(serviceFactory, coreObjectId, phaseUi, elevationInfo, true)
    {
    }

    /// <inheritdoc cref="IElevationUi.SetApplicationHandle" />
    public void SetApplicationHandle(IntPtr uiHandle)
    {
      // The handle is sent as a 64-bit integer, so ToInt64 carries the value whether the process
      // is 32-bit or 64-bit.
      this.CallService(
        x =>
        {
          var request = new ElevationSetApplicationHandleRequest
                        {
                          CoreObjectId = this.Id,
                          UiHandle = uiHandle.ToInt64(),
                          Verbose = false
                        };
          return x.ElevationSetApplicationHandle(request);
        });
    }

    /// <inheritdoc cref="IElevationUi.CanShow()" />
    public IOperationInfo CanShow()
    {
      return this.CanShow(UseDefaultEditModeId);
    }

    /// <inheritdoc cref="IElevationUi.CanShow(IElevationEditMode)" />
    public IOperationInfo CanShow(IElevationEditMode elevationEditMode)
    {
      // A null edit mode throws NullReferenceException here, before any request is sent; the same
      // holds for the ShowModal and BeginShow overloads taking an edit mode.
      return this.CanShow(elevationEditMode.Id);
    }

    private IOperationInfo CanShow(int editModeId)
    {
      var result = this.CallService(
        x =>
        {
          var request = new ElevationCanShowRequest
                        {
                          CoreObjectId = this.Id,
                          EditModeId = editModeId,
                          Verbose = false
                        };
          return x.ElevationCanShow(request);
        });

      // Only the response's restrictions are kept; the caller reads permission from the returned
      // OperationInfo.
      return new OperationInfo(result.Restrictions);
    }

    /// <inheritdoc cref="IElevationUi.ShowModal()" />
    public IDialogResult<ElevationInfo> ShowModal()
    {
      return this.ShowModal(UseDefaultEditModeId);
    }

    /// <inheritdoc cref="IElevationUi.ShowModal(IElevationEditMode)" />
    public IDialogResult<ElevationInfo> ShowModal(IElevationEditMode elevationEditMode)
    {
      return this.ShowModal(elevationEditMode.Id);
    }

    private IDialogResult<ElevationInfo> ShowModal(int editModeId)
    {
      // Runs the check against ObjectChanged before the dialog request, as BeginShow also does.
      this.CheckSynchronizedEvents(this.ObjectChanged);
      var response = this.CallService(
        x =>
        {
          var request = new ElevationShowModalRequest
                        {
                          CoreObjectId = this.Id,
                          EditModeId = editModeId,
                          Verbose = true
                        };
          return x.ElevationShowModal(request);
        });

      // Only an explicit Cancel skips the refresh and returns the cached Info; any other result
      // code is reported as Ok after reloading.
      if (response.DialogResultCode == DialogResultCode.Cancel)
      {
        return new DialogResult<ElevationInfo>(DialogResultCode.Cancel, this.Info);
      }

      // Reloads the info so the returned result reflects edits made in the dialog instead of the
      // stale cached state.
      var info = this.Refresh();

      return new DialogResult<ElevationInfo>(DialogResultCode.Ok, info);
    }

    /// <inheritdoc cref="IElevationUi.BeginShow()" />
    public ISynchronizedOperation BeginShow()
    {
      return this.BeginShow(UseDefaultEditModeId);
    }

    /// <inheritdoc cref="IElevationUi.BeginShow(IElevationEditMode)" />
    public ISynchronizedOperation BeginShow(IElevationEditMode elevationEditMode)
    {
      return this.BeginShow(elevationEditMode.Id);
    }

    /// <inheritdoc cref="IElevationUi.CanShowCrossSection" />
    public IOperationInfo CanShowCrossSection()
    {
      var result = this.CallService(
        x =>
        {
          var request = new ElevationCanShowCrossSectionRequest
                        {
                          CoreObjectId = this.Id,
                          Verbose = false
                        };
          return x.ElevationCanShowCrossSection(request);
        });

      return new OperationInfo(result.Restrictions);
    }

    /// <inheritdoc cref="IElevationUi.ShowModalCrossSection" />
    public IDialogResult<ICrossSectionResult> ShowModalCrossSection()
    {
      var response = this.CallService(
        x =>
        {
          var request = new ElevationShowModalCrossSectionRequest
                        {
                          CoreObjectId = this.Id,
                          Verbose = true
                        };
          return x.ElevationShowModalCrossSection(request);
        });

      // Unlike ShowModal, the service's result code and cross-section result are passed through
      // unchanged, and no refresh happens.
      return new DialogResult<ICrossSectionResult>(response.DialogResultCode, response.CrossSectionResult);
    }

    /// <summary>
    /// Show elevation in application GUI.
    /// </summary>
    /// <param name="editModeId">The edit mode used by application.</param>
    /// <returns>Elevation synchronized operation</returns>
    protected virtual ISynchronizedOperation BeginShow(int editModeId)
    {
      this.CheckSynchronizedEvents(this.ObjectChanged);
      var response = this.CallService(
        x =>
        {
          var request = new ElevationShowRequest
                        {
                          CoreObjectId = this.Id,
                          EditModeId = editModeId,
                          Verbose = true
                        };
          return x.ElevationShow(request);
        });

      // Returns without waiting for the dialog; the caller later passes this operation to EndShow
      // to collect the outcome and refresh the info.
      return response.SynchronizedOperation;
    }

    /// <inheritdoc cref="IElevationUi.EndShow" />
    public IDialogResult<ElevationInfo> EndShow(ISynchronizedOperation synchronizedOperation)
    {
      // Any status other than CompletedSuccessfully, such as a failed or cancelled operation,
      // yields Cancel with the cached Info and no refresh.
      var synchronizationResult = this.WaitFor(synchronizedOperation);
      if (synchronizationResult.Status != SynchronizedOperationStatus.CompletedSuccessfully)
      {
        return new DialogResult<ElevationInfo>(DialogResultCode.Cancel, this.Info);
      }

      var info = this.Refresh();

      return new DialogResult<ElevationInfo>(DialogResultCode.Ok, info);
    }

    /// <inheritdoc cref="IElevationUi.Set3D" />
    [Obsolete("This method is deprecated. Please use PhaseUi.CreateChild(Dictionary<string, object>, Stream) instead.")]
    public ElevationInfo Set3D(Stream content)
    {
      ElevationSet3DResponse response = null;
      // The handler wraps the caller's stream so its contents go into the request as a
      // MemoryStream; it is disposed once the call returns, before the response is handled.
      using (var memoryStreamContent = new MemoryStreamContentHandler(content))
      {
        response = this.CallService(
          x =>
          {
            var request = new ElevationSet3DRequest
                          {
                            CoreObjectId = this.Id,
                            Set3DContent = memoryStreamContent.MemoryStream
                          };
            return x.ElevationSet3D(request);
          });
      }

      // Returns null unless the service reports the operation as Done; otherwise children and info
      // are reloaded.
      return this.HandleElevationOperationStatusResponse(response);
    }

    /// <inheritdoc cref="IElevationUi.Setup2D" />
    [Obsolete("This method is deprecated. Please use PhaseUi.CreateChild(Dictionary<string, object>, Stream) instead.")]
    public ElevationInfo Setup2D(Stream content)
    {
      ElevationSetup2DResponse response = null;
      using (var memoryStreamContent = new MemoryStreamContentHandler(content))
      {
        response = this.CallService(
          x =>
          {
            var request = new ElevationSetup2DRequest
                          {
                            CoreObjectId = this.Id,
                            ElevationSetup2DContent = memoryStreamContent.MemoryStream
                          };
            return x.ElevationSetup2D(request);
          });
      }

      return this.HandleElevationOperationStatusResponse(response);
    }

    /// <inheritdoc cref="ICoreObjectWithChildren{TChildObject,TChildInfo}.CanCreateChild" />
    public IOperationInfo CanCreateChild()
    {
      return this.CanCreateChild(true);
    }

    /// <summary>
    /// Creates the child.
    /// </summary>
    /// <returns>Child</returns>
    public ElevationInstanceInfo CreateChild()
    {
      // Requests a single child and returns null if the call returns an empty list.
      return this.CreateChildrenInternal(1, true, "CreateChild").FirstOrDefault();
    }

    /// <summary>
    /// Creates the children.
    /// </summary>
    /// <param name="amount">The amount of children which should be created.</param>
    /// <returns>Children</returns>
    public IList<ElevationInstanceInfo> CreateChildren(int amount)
    {
      return this.CreateChildrenInternal(amount, true, "CreateChildren");
    }

    /// <inheritdoc cref="ICoreObjectWithChildren{TChildObject,TChildInfo}.CanDeleteChild" />
    public override IOperationInfo CanDeleteChild(ElevationInstanceInfo childInfo)
    {
      return this.CanDeleteChild(childInfo, true);
    }

    /// <inheritdoc cref="ICoreObjectWithChildren{TChildObject,TChildInfo}.DeleteChild" />
    public override void DeleteChild(ElevationInstanceInfo childInfo, bool forceDelete = false)
    {
      this.DeleteChild(childInfo, forceDelete, true);
    }

    /// <inheritdoc cref="IElevationUi.CanEdit" />
    public IOperationInfo CanEdit(string key, object value)
    {
      return this.CanEdit(key, value, true);
    }

    /// <inheritdoc cref="IElevationUi.Edit" />
    public new ElevationInfo Edit(string key, object value)
    {
      return this.Edit(key, value, true);
    }

    /// <inheritdoc cref="IElevationUi.CanEditComment" />
    public IOperationInfo CanEditComment(ElevationInfo historicalElevationInfo = null)
    {
      // With no historical version given, the check targets the current version: the
      // null-conditional yields null and the fallback uses the cached info's VersionGuid.
      var versionGuid = historicalElevationInfo?.VersionGuid ?? this.Info.VersionGuid;

      var result = this.CallService(
        x =>
        {
          var request = new ElevationCanEditCommentRequest
                        {
                          CoreObjectId = this.Id,
                          VersionId = versionGuid,
                          Verbose = true
                        };
          return x.ElevationCanEditComment(request);
        });
      return new OperationInfo(result.Restrictions);
    }

    /// <inheritdoc cref="IElevationUi.EditComment" />
    public IDialogResult<ElevationInfo> EditComment(ElevationInfo historicalElevationInfo = null)
    {
      // Chooses the version the same way as CanEditComment; the initial empty Guid is always
      // overwritten by one branch.
      var versionGuid = Guid.Empty;
      if (historicalElevationInfo != null)
      {
        versionGuid = historicalElevationInfo.VersionGuid;
      }
      else
      {
        versionGuid = this.Info.VersionGuid;
      }

      var response = this.CallService(
        x =>
        {
          var request = new ElevationEditCommentRequest
                        {
                          CoreObjectId = this.Id,
                          VersionId = versionGuid,
                          Verbose = true
                        };
          return x.ElevationEditComment(request);
        });

      if (response.DialogResultCode == DialogResultCode.Cancel)
      {
        // Cancel returns no info at all, unlike ShowModal, which returns the cached Info on
        // cancel.
        return new DialogResult<ElevationInfo>(DialogResultCode.Cancel, null);
      }

      // The refreshed value is discarded; the result carries the response's info converted by the
      // parent phase, which can describe the historical version whose comment was edited.
      this.Refresh();

      return new DialogResult<ElevationInfo>(DialogResultCode.Ok, this.Parent.Convert(response.ElevationInfo));
    }

    /// <summary>
    /// Handles the elevation operation status response.
    /// </summary>
    /// <param name="response">The response.</param>
    /// <returns>Updated Info</returns>
    protected ElevationInfo HandleElevationOperationStatusResponse(OperationStatusResponse response)
    {
      // Any status other than Done leaves both the children and the cached info untouched.
      if (response.OperationStatus != OperationStatus.Done)
      {
        return null;
      }

      // Children are reloaded before the elevation's own info, so both reflect the uploaded
      // content.
      this.RefreshChildren();

      return this.Refresh();
    }

    #region private interface
    /// <summary>
    /// Interface members below only adapt types and delegate, so behaviour changes belong in the
    /// public members above.
    /// </summary>
    IPhaseUi ICoreObjectWithParent<IPhaseUi>.Parent => this.Parent;

    IOperationInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CanCreateChild()
    {
      return this.CanCreateChild();
    }

    IElevationInstanceInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CreateChild()
    {
      return this.CreateChild();
    }

    IOperationInfo ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.CanDeleteChild(IElevationInstanceInfo childInfo)
    {
      // Casting to the concrete type throws InvalidCastException when the caller passes a
      // different IElevationInstanceInfo implementation.
      return this.CanDeleteChild((ElevationInstanceInfo)childInfo);
    }

    void ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>.DeleteChild(IElevationInstanceInfo childInfo, bool forceDelete)
    {
      this.DeleteChild((ElevationInstanceInfo)childInfo, forceDelete);
    }

    IList<IElevationInstanceInfo> IElevationUi.CreateChildren(int amount)
    {
      // A new list is built because IList<ElevationInstanceInfo> cannot be returned as
      // IList<IElevationInstanceInfo>, since IList is invariant.
      return this.CreateChildren(amount).ToList<IElevationInstanceInfo>();
    }

    void IElevationUi.DeleteChildren(IEnumerable<IElevationInstanceInfo> children)
    {
      // Cast is lazy, so an element of the wrong type throws only when DeleteChildren enumerates
      // it.
      this.DeleteChildren(children.Cast<ElevationInstanceInfo>());
    }

    IElementPricelistConfigurator IElevationUi.GetElementPricelistConfigurator(bool multiPageSupported)
    {
      return this.GetElementPricelistConfigurator(multiPageSupported);
    }

    IElevationInfo IElevationUi.SetElementPricelistSelection(Stream selectionStream)
    {
      return this.SetElementPricelistSelection(selectionStream);
    }

    IElevationInfo IElevationUi.SetElementPricelistSelections(Stream selectionStream, Stream colorSelectionStream)
    {
      return this.SetElementPricelistSelections(selectionStream, colorSelectionStream);
    }

    IElevationInfo IElevationUi.ManageBackup(ManageBackupAction action)
    {
      return this.ManageBackup(action);
    }

    IElevationInfo IElevationUi.SetMachinings(Stream stream)
    {
      return this.SetMachinings(stream);
    }

    IList<IElevationInfo> IElevationUi.GetInfoHistory()
    {
      return this.GetInfoHistory().ToList<IElevationInfo>();
    }

    IElevation IElevationUi.AsCore()
    {
      // Returns this same instance viewed through the core interface; no new object is created.
      return this;
    }

    IDialogResult<IElevationInfo> IElevationUi.ShowModal()
    {
      // DialogResult<ElevationInfo> converts to IDialogResult<IElevationInfo> because the
      // interface is covariant, so the result passes through unchanged.
      return this.ShowModal();
    }

    IDialogResult<IElevationInfo> IElevationUi.ShowModal(IElevationEditMode elevationEditMode)
    {
      return this.ShowModal(elevationEditMode);
    }

    IDialogResult<IElevationInfo> IElevationUi.EndShow(ISynchronizedOperation synchronizedOperation)
    {
      // Wait and refresh behaviour are those of the public EndShow; only the result type is
      // widened.
      return this.EndShow(synchronizedOperation);
    }
    #endregion
  }
}
