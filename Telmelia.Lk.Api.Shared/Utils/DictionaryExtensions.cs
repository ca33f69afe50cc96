/*
 * Lookups over string-keyed object dictionaries. One checks for a non-blank string value; the
 * other returns a value of the requested type and converts strings only when that type is bool.
 */
namespace Telmelia.Lk.Api.Shared.Utils
{
    using System;
    using System.Collections.Generic;

    internal static class DictionaryExtensions
    {
        public static bool HasParameterValue(this IDictionary<string, object> parameters, string key)
        {
            object objValue;
            if (parameters.TryGetValue(key, out objValue))
            {
                string strValue = objValue as string;
                if (strValue != null)
                {
                    // Only string values count: "  " gives false, and so does a stored 5 or null.
                    return !string.IsNullOrWhiteSpace(strValue);
                }
            }

            return false;
        }

        public static bool TryGetValue<T>(this IDictionary<string, object> parameters, string key, out T value)
        {
            value = default(T);

            object objValue;
            if (!parameters.TryGetValue(key, out objValue))
            {
                return false;
            }

            // An exact type match is returned directly; a stored null never matches here.
            if (objValue is T)
            {
                value = (T)objValue;
                return true;
            }

            // For bool, strings such as "True" or "false" are parsed; any other value gives false
            // and leaves value at default.
            if (typeof(T) == typeof(bool))
            {
                string strValue = objValue as string;
                bool boolValue;
                if (strValue != null && bool.TryParse(strValue, out boolValue))
                {
                    value = (T)(object)boolValue;
                    return true;
                }

                return false;
            }

            // Any other mismatch throws rather than returning false, for example when an int is
            // requested for a stored "5".
            throw new NotSupportedException("This type is not yet support, please add a case for this type.");
        }
    }
}
