using System;
using System.Collections.Generic;

namespace Lorrezo.Collections
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs the action on every item of the sequence.
        /// </summary>
        public static void OnAll<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
            {
                action(item);
            }
        }
    }
}
