/*
 * A result carrying a single double, as returned by the glass price calculation.
 */
namespace Telmelia.Lk.Api.Client.Core {
	public interface IDoubleResult : IResult {
		double Value { get; }
	}
}
