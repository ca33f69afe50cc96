/*
 * Container of addresses, parented by an object that holds addresses.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IAddressContainer : ICoreObjectWithParent<ICoreObjectWithAddresses>, ICoreObjectWithChildren<IAddress, IAddressInfo> {
	}
}
