/*
 * Result holding a list of settings.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface ISettingsResult : IResult {
		IList<ISetting> Settings { get; }
	}
}
