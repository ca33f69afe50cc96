/*
 * Core object with settings: read all, read one by key, or set one by key, each with a Can check.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ISettingContainer : ICoreObject {
		IOperationInfo CanGetSettings();
		ISettingsResult GetSettings();
		IOperationInfo CanGetSettingValue(string key);
		IObjectResult GetSettingValue(string key);
		IOperationInfo CanSetSettingValue(string key, object value);
		IResult SetSettingValue(string key, object value);
	}
}
