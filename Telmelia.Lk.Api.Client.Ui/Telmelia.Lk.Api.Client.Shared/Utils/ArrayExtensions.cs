/*
 * Replaces each array element in place with the mutator's result; a null array or mutator throws
 * ArgumentNullException.
 */
using System;

namespace Telmelia.Lk.Api.Client.Shared.Utils
{
    internal static class ArrayExtensions
    {
        public static void Modify<T>(this T[] array, Func<T,T> mutator)
        {
            if(array == null)
                throw new ArgumentNullException(nameof(array));

            if (mutator == null)
                throw new ArgumentNullException(nameof(mutator));

            for (int i = 0; i < array.Length; i++)
            {
                array[i] = mutator(array[i]);
            }
        }
    }
}
