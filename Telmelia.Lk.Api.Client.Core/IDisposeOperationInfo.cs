/*
 * Operation info returned by IResult.CanDispose, carrying a boolean Value.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IDisposeOperationInfo : IOperationInfo {
		bool Value { get; }
	}
}
