/*
 * Client-side handle for one settings container on the service host, identified by the core object
 * id it inherits. Each method sends a request carrying that id through CallService and turns the
 * response into a result. The Can methods return the operation code with any restrictions; the
 * others return the code with the settings, a value, or nothing.
 */
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;
using System.Diagnostics.Contracts;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SettingContainer : CoreObjectBase, ISettingContainer
    {
        internal SettingContainer(IServiceFactory<IApiService> serviceFactory, System.Guid coreObjectId)
            : base(serviceFactory, coreObjectId)
        { }

        public IOperationInfo CanGetSettings()
        {
            // The two requests covering all settings set UseUi to false; the key-based requests
            // below do not set it.
            SettingContainerCanGetSettingsResponse response = CallService(x => x.SettingContainerCanGetSettings(new SettingContainerCanGetSettingsRequest { CoreObjectId = Id, UseUi = false }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public ISettingsResult GetSettings()
        {
            SettingContainerGetSettingsResponse response = CallService(x => x.SettingContainerGetSettings(new SettingContainerGetSettingsRequest { CoreObjectId = Id, UseUi = false }));
            return new SettingsResult(response.OperationCode, response.Settings);
        }

        /// <summary>
        /// Lets a caller check restrictions for one key before GetSettingValue; the check and the
        /// read are separate calls to the host.
        /// </summary>
        public IOperationInfo CanGetSettingValue(string key)
        {
            SettingContainerCanGetSettingValueResponse response = CallService(x => x.SettingContainerCanGetSettingValue(
                new SettingContainerCanGetSettingValueRequest
                {
                    CoreObjectId = Id,
                    Key = key
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// The value comes back as an untyped object, so the caller must cast it to the setting's
        /// type.
        /// </summary>
        public IObjectResult GetSettingValue(string key)
        {
            SettingContainerGetSettingValueResponse response = CallService(x => x.SettingContainerGetSettingValue(
                new SettingContainerGetSettingValueRequest
                {
                    CoreObjectId = Id,
                    Key = key
                }));

            return new ObjectResult(response.OperationCode, response.Value);
        }

        /// <summary>
        /// Sends the same key and value that SetSettingValue would send and returns the host's
        /// operation code and restrictions.
        /// </summary>
        public IOperationInfo CanSetSettingValue(string key, object value)
        {
            SettingContainerCanSetSettingValueResponse response = CallService(x => x.SettingsContainerCanSetSettingValue(
                new SettingsContainerCanSetSettingValueRequest
                {
                    CoreObjectId = Id,
                    Key = key,
                    Value = value
                }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Only the operation code is returned; the caller can read the value back with
        /// GetSettingValue.
        /// </summary>
        public IResult SetSettingValue(string key, object value)
        {
            SettingContainerSetSettingValueResponse response = CallService(x => x.SettingContainerSetSettingValue(
                new SettingContainerSetSettingValueRequest
                {
                    CoreObjectId = Id,
                    Key = key,
                    Value = value
                }));

            return new Result(response.OperationCode);
        }
    }
}
