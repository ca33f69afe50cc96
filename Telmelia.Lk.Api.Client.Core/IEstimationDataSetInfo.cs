/*
 * Describes an estimation data set: id, name, and protected and default flags.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IEstimationDataSetInfo : ICoreInfo {
		string Id { get; }
		string Name { get; }
		bool IsProtected { get; }
		bool IsDefault { get; }
	}
}
