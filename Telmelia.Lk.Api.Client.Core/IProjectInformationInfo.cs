/*
 * Project information info: an id plus string-to-string settings.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;

	public interface IProjectInformationInfo : ICoreInfo {
		Guid Id { get; }
		Dictionary<string, string> Settings { get; }
	}
}
