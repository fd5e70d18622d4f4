using System.Collections.Generic;

namespace ZalmeMex.Common.Helpers
{
    public static class ListExtensions
    {
        /// <summary>
        /// Appends the items to the end of the list, in their order, as List.AddRange does.
        /// </summary>
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                list.Add(item);
            }
        }
    }
}
