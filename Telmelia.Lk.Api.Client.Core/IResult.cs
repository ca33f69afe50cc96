/*
 * Base result: an operation code, notifying disposal, plus CanDispose check.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface IResult : INotifyingDisposable {
		OperationCode OperationCode { get; }
		IDisposeOperationInfo CanDispose();
	}
}
