using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring strings.
	/// </summary>
	internal class StringResult : Result, IStringResult
	{
		/// <summary>
		/// Gets the string.
		/// </summary>
		public string Value { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="StringResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="value">The object.</param>
		public StringResult(OperationCode operationCode, string value)
			: base(operationCode)
		{
			// finish
			Value = value;
		}
	}
}
