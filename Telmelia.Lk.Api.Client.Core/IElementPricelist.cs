/*
 * An element pricelist held in its container; it carries its info and renders a thumbnail stream
 * from a parameter dictionary.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IElementPricelist : ICoreObjectWithParent<IElementPricelistContainer>, ICoreObjectWithInfo<IElementPricelistInfo> {
		IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters);
		IStreamResult GetThumbnail(IDictionary<string, object> parameters);
	}
}
