/*
 * Turns a nested list of filter terms, plus an optional sort list, into a DynamicFilter tree.
 * Build settles the sort first. When more than one filter source is present it makes an "and" node
 * whose children are the terms. Otherwise the single term or filter becomes the root itself.
 * GetValues turns each term list into one node, and BuildSort reads Desc and Selector off the
 * first sort entry through dynamic binding.
 */
using System.Linq;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Web.Helpers
{
    public static class DynamicFilterHelper
    {
        public static DynamicFilter Build(IEnumerable<object>? input, IEnumerable<object>? sort = null,
            IList<DynamicFilter>? initialFilter = null)
        {
            var dataSorter = new DynamicFilter();
            var sortBy = new SortBy();
            // With no sort given, the default is Id descending; this same sortBy object is
            // attached to the root in the single-term branch below.
            if (sort == null)
            {
                sortBy.Desc = true;
                sortBy.Field = "Id";
                dataSorter.SortBy = sortBy;
            }

            if (input == null && initialFilter == null)
            {
                if (sort != null)
                {
                    dataSorter.SortBy = BuildSort(sort);
                }
                return dataSorter;
            }

            if (sort != null)
            {
                dataSorter.SortBy = sortBy = BuildSort(sort);
            }

            // Each input item counts once, but initialFilter counts as one no matter how many
            // filters it holds. For example, input with three items gives 3 and takes the "and"
            // branch, while one input item and no initialFilter gives 1 and takes the single-term
            // branch.
            if (((input?.Count() ?? 0) + (initialFilter == null ? 0 : 1)) > 1)
            {
                dataSorter.Operator = "and";

                if (initialFilter != null)
                {
                    foreach (var filter in initialFilter)
                    {
                        dataSorter.Children.Add(filter);
                    }
                }

                if (input == null)
                {
                    return dataSorter;
                }

                foreach (var item in input)
                {
                    // String entries are skipped, so the combined node always joins its terms with
                    // "and". Any non-string item that is not an IEnumerable<object> throws
                    // InvalidCastException on the cast below.
                    if (item is not string)
                    {
                        dataSorter.Children.Add(GetValues((IEnumerable<object>)item));
                    }
                }
            }
            else
            {
                if (initialFilter != null)
                {
                    switch (initialFilter.Count)
                    {
                        case 0:
                            if (input != null && input.Any())
                                dataSorter = GetValues((IEnumerable<object>)input.First());
                            break;
                        case 1:
                            // The caller's own filter object becomes the root, so the SortBy
                            // assignment below changes that object.
                            dataSorter = initialFilter.FirstOrDefault();
                            break;
                        default:
                            dataSorter.Operator = "and";
                            foreach (var filter in initialFilter)
                                dataSorter.Children.Add(filter);
                            break;
                    }
                }
                else if (input != null && input.Any())
                {
                    dataSorter = GetValues((IEnumerable<object>)input.First());
                }

                // Whichever node ended up as the root gets the default sort or the built sort
                // here.
                dataSorter.SortBy = sortBy;
            }

            return dataSorter;
        }

        public static SortBy BuildSort(IEnumerable<object> sort)
        {
            // A null or empty sort list gives null, so an empty sort list leaves the root with no
            // SortBy.
            if (sort != null && sort.Any())
            {
                var sortByItem = sort.First();

                // Both members are bound at run time, so an entry lacking Desc or Selector, or
                // holding values of other types, throws.
                return new SortBy
                {
                    Desc = (bool)((dynamic)sortByItem).Desc,
                    Field = (string)((dynamic)sortByItem).Selector
                };
            }

            return null;
        }

        private static DynamicFilter GetValues(IEnumerable<object> input)
        {
            var newFilterElement = new DynamicFilter();
            // A one-element term becomes a bare operator node with no name or value, for example
            // ["and"]; the element must be a string.
            if (input.Count() == 1)
            {
                newFilterElement.Operator = (string)input.First();
                return newFilterElement;
            }

            // A term is read as [name, operator, value]. For example, ["Id", "=", 5] gives Name
            // "Id", Operator "=" and Value "5", while a null third element leaves Value null. A
            // two-element term throws from ElementAt.
            newFilterElement.Name = input.ElementAt(0).ToString();
            newFilterElement.Operator = input.ElementAt(1).ToString();
            newFilterElement.Value = input.ElementAt(2)?.ToString();

            return newFilterElement;
        }
    }
}
