/*
 * Copies one entry from a string dictionary into an object dictionary, converting it to T.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
	internal static class DictionaryExtensions
	{
		public static void AddFrom<T>(this Dictionary<string, object> target, Dictionary<string, string> source, string key)
		{
			string value;
			if (!source.TryGetValue(key, out value))
			{
				return;
			}
			// For example, "42" with T int becomes 42; text that cannot be parsed throws, and a
			// key already in target makes Add throw.
			object convertedValue = Convert.ChangeType(value, typeof(T));
			target.Add(key, convertedValue);
		}
	}
}
