/*
 * UI-facing project information container. It narrows Parent to IProjectUi and children to
 * IProjectInformationUi. It adds a modal display of the items, with or without parameters, that
 * returns their infos as a list result. It also adds passing a native application window handle,
 * and each of these actions has a Can check.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможности взаимодействия с информацией о проекте.
    /// </summary>
    public interface IProjectInformationContainerUi : IProjectInformationContainer
    {
        new IProjectUi Parent
            { get; }

        ICoreObjectListResult<IProjectInformationUi> GetChildren
        (
            IEnumerable<IProjectInformationInfo> childrenInfos = null
        );

        IOperationInfo CanShow();

        IOperationInfo CanShow(IDictionary<string, object> parameters);

        ICoreInfoListResult<IProjectInformationInfo> ShowModal();

        ICoreInfoListResult<IProjectInformationInfo> ShowModal(IDictionary<string, object> parameters);

        IOperationInfo CanSetApplicationHandle(IntPtr uiHandle);

        IResult SetApplicationHandle(IntPtr uiHandle);
    }
}
