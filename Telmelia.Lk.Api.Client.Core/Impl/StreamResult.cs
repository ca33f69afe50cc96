using System.IO;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring streams.
	/// </summary>
	internal class StreamResult : Result, IStreamResult
	{
		/// <summary>
		/// Gets the stream.
		/// </summary>
		public Stream Stream { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="StreamResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="stream">The stream.</param>
		public StreamResult(OperationCode operationCode, Stream stream)
			: base(operationCode)
		{
			// finish
			Stream = stream;
		}
	}
}
