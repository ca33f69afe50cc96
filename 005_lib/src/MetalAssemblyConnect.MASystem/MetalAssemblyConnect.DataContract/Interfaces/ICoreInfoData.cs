namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using Telmelia.Lk.Api.Shared.DC.Enums;

	/// <summary>
	/// Provides basic and essential methods, properties to describe core i.e. "table row" objects (ProjectCenter, ProjectDirectory, Project and so on).
	/// </summary>
	public interface ICoreInfoData
	{
		/// <summary>
		/// Gets the type (unique identifier).
		/// </summary>
		CoreObjectType CoreObjectType { get; }
	}
}
