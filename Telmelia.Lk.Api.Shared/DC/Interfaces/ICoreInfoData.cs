namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using Telmelia.Lk.Api.Shared.DC.Enums;

	/// <summary>
	/// Provides basic and essential methods, properties to describe core i.e. "table row" objects (ProjectCenter, ProjectDirectory, Project and so on).
	/// </summary>
	public interface ICoreInfoData : Telmelia.Lk.Api.Shared.ICoreInfoData
	{
		/// <summary>
		/// Gets the type (unique identifier).
		/// </summary>
		Telmelia.Lk.Api.Shared.CoreObjectType CoreObjectType { get; }
	}
}
