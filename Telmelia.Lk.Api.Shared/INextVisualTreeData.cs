/*
 * Internal data for the next visual tree: an integer status plus separate lists of hints, warnings
 * and errors.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	internal interface INextVisualTreeData
	{
		int Status { get; }

		IList<string> Hints { get; }

		IList<string> Warnings { get; }

		IList<string> Errors { get; }
	}
}
