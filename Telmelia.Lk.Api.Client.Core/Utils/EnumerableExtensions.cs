/*
 * Builds a new list of the items matching a predicate, used by SynchronizationContainer.Get for
 * filtered snapshots.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
	internal static class EnumerableExtensions
	{
		public static IList<T> ToList<T>(this IEnumerable<T> enumerable, Predicate<T> predicate)
		{
			return (
				from x in enumerable
				where predicate(x)
				select x).ToList<T>();
		}
	}
}
