/*
 * Computes a weighted average as sum(value*weight)/sum(weight): values 10 and 20 with weights 1
 * and 3 give 70/4 = 17.5.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalmeMex.Views.Helpers
{
    public static class NumberHelper
    {
        public static decimal? WeightedAverage<T>(this IEnumerable<T> records, Func<T, decimal?> value, Func<T, decimal?> weight)
        {            
            var sumProd = records.Sum(x=> value(x) * weight(x));
            var sumWeight = records.Sum(x => weight(x));
            // Records with a null value or weight add nothing. An empty sequence or a zero weight
            // sum returns null.
            return sumWeight == 0 ? null : sumProd / sumWeight;
        }
    }
}
