using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring unhanledd messages.
	/// </summary>
	internal class SynchronizedmessagesResult : Result, ISynchronizedMessagesResult
	{
		/// <summary>
		/// Gets the synchronized messages.
		/// </summary>
		public IReadOnlyCollection<ISynchronizedMessage> SynchronizedMessages { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizedmessagesResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="synchronizedMessages">The messages.</param>
		public SynchronizedmessagesResult(OperationCode operationCode, IReadOnlyCollection<ISynchronizedMessage> synchronizedMessages)
			: base(operationCode)
		{
			// finish
			SynchronizedMessages = synchronizedMessages;
		}
	}
}
