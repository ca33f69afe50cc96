/*
 * Container of element pricelists and their infos, under a login scope.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IElementPricelistContainer : ICoreObjectWithParent<ILoginScope>, ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo> {
	}
}
