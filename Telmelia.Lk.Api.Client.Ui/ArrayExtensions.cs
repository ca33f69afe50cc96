/*
 * Applies a mapping function to each element of an array in place, replacing every slot with the
 * function's result.
 */
using System;

namespace Telmelia.Lk.Api.Client.Ui
{
  public static class ArrayExtensions
  {
    public static void Modify<T>(this T[] arr, Func<T, T> mutator)
    {
      if (arr == null)
        throw new ArgumentNullException(nameof(arr));
      if (mutator == null)
        throw new ArgumentNullException(nameof(mutator));

      for (int i = 0; i < arr.Length; ++i)
        arr[i] = mutator(arr[i]);
    }
  }
}
