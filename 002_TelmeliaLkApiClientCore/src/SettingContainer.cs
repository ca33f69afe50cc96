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
			return this.CallService(delegate(IApiService x)
			{
				SettingContainerGetSettingsRequest request = new SettingContainerGetSettingsRequest();
				request.CoreObjectId = this.Id;
				request.Verbose = false;
				return x.SettingContainerGetSettings(request);
			}, default(Guid), "GetSettings").Settings;
		}

		public object GetSetting(string key)
		{
			return this.CallService(delegate(IApiService x)
			{
				GetSettingRequest request = new GetSettingRequest();
				request.CoreObjectId = this.Id;
				request.Key = key;
				return x.GetSetting(request);
			}, default(Guid), "GetSetting").Value;
		}

		public void SetSetting(string key, object value)
		{
			this.CallService(delegate(IApiService x)
			{
				SettingContainerSetSettingRequest request = new SettingContainerSetSettingRequest();
				request.CoreObjectId = this.Id;
				request.Key = key;
				request.Value = value;
				return x.SettingContainerSetSetting(request);
			}, default(Guid), "SetSetting");
		}
	}
}
