using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Also IDisposable, so whoever obtains a container must dispose it after finishing with the
    /// settings.
    /// </summary>
    public interface ISettingContainerUi : ICoreObject, IDisposable
    {
        /// <summary>
        /// Gets all settings.
        /// </summary>
        /// <returns>A List that contains multiple settings.</returns>
        IList<ISetting> GetSettings();

        /// <summary>
        /// Returns a setting by a path.
        /// </summary>
        /// <param name="key">The path to the setting, a sub config can be accessed by using "/". Example: path.subpath.test</param>
        /// <returns>Returns the requested setting.</returns>
        object GetSetting(string key);

        /// <summary>
        /// Sets a setting.
        /// </summary>
        /// <param name="key">The path to the setting, a sub config can be accessed by using "/". Example: path.subpath.test</param>
        /// <param name="value">The new value for this setting.</param>
        void SetSetting(string key, object value);
    }
}
