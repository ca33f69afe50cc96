using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring unfinished operations.
	/// </summary>
	internal class SynchronizedOperationResult : Result, ISynchronizedOperationResult
	{
		/// <summary>
		/// Gets the first unfinished operation.
		/// </summary>
		public ISynchronizedOperation SynchronizedOperation { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizedOperationResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="synchronizedOperation">The synchronized operation.</param>
		public SynchronizedOperationResult(OperationCode operationCode, ISynchronizedOperation synchronizedOperation)
			: base(operationCode)
		{
			// finish
			SynchronizedOperation = synchronizedOperation;
		}
	}
}
