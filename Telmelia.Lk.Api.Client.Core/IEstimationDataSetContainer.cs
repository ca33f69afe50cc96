/*
 * Container of estimation data sets, parented by a login scope.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IEstimationDataSetContainer : ICoreObjectWithParent<ILoginScope>, ICoreObjectWithChildren<IEstimationDataSet, IEstimationDataSetInfo> {
	}
}
