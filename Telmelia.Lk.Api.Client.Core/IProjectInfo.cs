/*
 * Recyclable project info adding job, offer, customer and calculated fields.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IProjectInfo : IBaseProjectInfo, ICoreInfoRecyclable {
		string JobNumber { get; }
		string OfferNumber { get; }
		bool IsCalculated { get; }
		string CustomerName { get; }
	}
}
