using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class SettingContainerUi : SettingContainer, ISettingContainerUi
    {
        internal SettingContainerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId) : base(serviceFactory, coreObjectId)
        {
        }
    }
}
