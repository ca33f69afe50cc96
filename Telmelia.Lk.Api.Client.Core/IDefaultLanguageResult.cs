using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring the current languages.
	/// </summary>
	public interface IDefaultLanguageResult : IResult
	{
		/// <summary>
		/// Gets the primary language ID.
		/// </summary>
		int PrimaryLanguageId { get; }

		/// <summary>
		/// Gets the secondary language ID.
		/// </summary>
		int SecondaryLanguageId { get; }
	}
}
