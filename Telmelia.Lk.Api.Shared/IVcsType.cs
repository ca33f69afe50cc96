namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// Translated enum keyed by VcsTypeId rather than by int.
	/// </summary>
	public interface IVcsType : ITranslatedEnum<VcsTypeId>
	{
	}
}
