/*
 * Translated enum with int values for address types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IAddressType : ITranslatedEnum<int>
	{
	}
}
