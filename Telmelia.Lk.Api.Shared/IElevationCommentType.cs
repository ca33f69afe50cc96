/*
 * Translated enum with int values for elevation comment types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationCommentType : ITranslatedEnum<int>
	{
	}
}
