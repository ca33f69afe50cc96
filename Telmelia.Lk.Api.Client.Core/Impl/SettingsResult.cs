using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring settings.
	/// </summary>
	internal class SettingsResult : Result, ISettingsResult
	{
		/// <summary>
		/// Gets the settings.
		/// </summary>
		public IList<ISetting> Settings { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SettingsResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="settings">The settings.</param>
		public SettingsResult(OperationCode operationCode, IList<ISetting> settings)
			: base(operationCode)
		{
			// finish
			Settings = settings;
		}
	}
}
