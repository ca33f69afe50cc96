/*
 * Exposes the inherited SettingContainer operations through explicit ISettingContainerUi
 * implementations, unwrapping the base results so callers get the settings list and bare values.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui
{
    internal class SettingContainerUi : SettingContainer, ISettingContainerUi
    {
        internal SettingContainerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId) : base(serviceFactory, coreObjectId)
        {
        }

        IList<ISetting> ISettingContainerUi.GetSettings() => GetSettings().Settings;

        /// <summary>
        /// Only the Value of the base result is returned; the rest of that result is dropped.
        /// </summary>
        object ISettingContainerUi.GetSetting(string key) => GetSettingValue(key).Value;

        void ISettingContainerUi.SetSetting(string key, object value) => SetSettingValue(key, value);
    }
}
