/*
 * Client handle to a remote setting container identified by its core object id. Each method sends
 * one request through CallService, carrying Id, and returns the relevant field of the response.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Client.Core
{
	public class SettingContainer : CoreObjectBase, ISettingContainer, ICoreObject, INotifyingDisposable, IDisposable
	{
		internal SettingContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId) : base(serviceFactory, coreObjectId, true)
		{
		}

		public IList<ISetting> GetSettings()
		{
			return this.CallService(x => x.SettingContainerGetSettings(new SettingContainerGetSettingsRequest
			{
				CoreObjectId = this.Id,
				Verbose = false
			})).Settings;
		}

		/// <summary>
		/// Returns the response's untyped Value; callers must cast it to the expected type.
		/// </summary>
		public object GetSetting(string key)
		{
			return this.CallService(x => x.GetSetting(new GetSettingRequest
			{
				CoreObjectId = this.Id,
				Key = key
			})).Value;
		}

		public void SetSetting(string key, object value)
		{
			this.CallService(x => x.SettingContainerSetSetting(new SettingContainerSetSettingRequest
			{
				CoreObjectId = this.Id,
				Key = key,
				Value = value
			}));
		}
	}
}
