/*
 * Contract for a response's outcome: success flag, error message, last error details and operation
 * code.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces
{
	interface IBaseResponse
	{
		string ErrorMessage { get; }
		bool Success { get; }
		ILastErrorInfo LastErrorInfo { get; }
		OperationCode OperationCode { get; }
	}
}
