/*
 * Static generic helpers for plain arrays. They fill all or part of an array with one value, and
 * run linear searches that compare elements with the default equality comparer for T.
 */
using UnityEngine;

namespace BeltaVel.Tool
{
    public class CollectionTool
    {
        /// <summary>
        /// Fills the array.
        /// </summary>
        /// <param name="array">Array.</param>
        /// <param name="value">Value.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static void FillArray<T>(T[] array, T value)
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = value;
            }
        }

        /// <summary>
        /// Fills the array from start to end by value, the end index can not filled.
        /// </summary>
        /// <param name="array">Array.</param>
        /// <param name="start">Start.</param>
        /// <param name="end">End.</param>
        /// <param name="value">Value.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static void FillArray<T>(T[] array, int start, int end, T value)
        {
            // The range is half-open: FillArray(a, 1, 3, x) sets a[1] and a[2]. When start equals
            // end, nothing is filled. When end is below start, it returns before touching the
            // array. Indices outside the array still throw from the indexer.
            if (end < start)
            {
                return;
            }

            for (int i = start; i < end; i++)
            {
                array[i] = value;
            }
        }

        /// <summary>
        /// Determines whether this instance array contains the specified value.
        /// </summary>
        /// <param name="array">Array.</param>
        /// <param name="value">Value.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static bool Contains<T>(T[] array, T value)
        {
            foreach (T temp in array)
            {
                // EqualityComparer<T>.Default uses IEquatable<T> when T implements it, otherwise
                // Equals. Two nulls compare equal.
                if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(temp, value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// return the value index, if not found, return -1.
        /// </summary>
        /// <returns>The value index.</returns>
        /// <param name="array">Array.</param>
        /// <param name="value">Value.</param>
        public static int IndexOf<T>(T[] array, T value)
        {
            // index advances in step with foreach, so the first match wins: for {4, 7, 7} and 7
            // the result is 1.
            int index = 0;

            foreach (T temp in array)
            {
                if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(temp, value))
                {
                    return index;
                }

                index++;
            }

            // An empty array also ends here.
            return -1;
        }
    }
}
