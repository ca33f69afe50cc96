/*
 * Estimation data set: an info-bearing child of its container.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IEstimationDataSet : ICoreObjectWithParent<IEstimationDataSetContainer>, ICoreObjectWithInfo<IEstimationDataSetInfo> {
	}
}
