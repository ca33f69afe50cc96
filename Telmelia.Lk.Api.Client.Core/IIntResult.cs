/*
 * A result carrying one integer, such as the configurator's current step.
 */
namespace Telmelia.Lk.Api.Client.Core {
	public interface IIntResult : IResult {
		int Value { get; }
	}
}
