namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Builds on plain ICoreObject, so settings holders need not expose Info.
	/// </summary>
	public interface ICoreObjectWithSettings : ICoreObject
	{
		/// <summary>
		/// Gets the collection of settings.
		/// </summary>
		ISettingContainer SettingContainer { get; }
	}
}
