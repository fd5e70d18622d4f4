/*
 * Turns strings such as "name-asc" or "name-desc" into a FilterSortDto, and turns a FilterSortDto
 * back into that string. Both directions run through ConvertFrom, which checks the runtime type of
 * the value. Input it cannot parse falls through to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    class FilterSortDtoConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Strings are the only source type added here; every other type goes to the base
            // check.
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context,
            CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string))
            {
                FilterSortDto filterSortDto = new FilterSortDto();
                // Splitting on every hyphen turns "price-desc" into ["price","desc"].
                // "unit-price-asc" gives three segments, skips this branch and reaches the final
                // base call.
                var segments = (value as string).Split('-');
                if (segments.Length == 2)
                {
                    filterSortDto.Name = segments[0];
                    // Matching is case-sensitive, so "price-ASC" takes the default branch.
                    switch (segments[1])
                    {
                        case "asc":
                            filterSortDto.Sort = FilterSortDto.SortType.Ascending;
                            break;
                        case "desc":
                            filterSortDto.Sort = FilterSortDto.SortType.Descending;
                            break;
                        default:
                            return base.ConvertFrom(context, culture, value);
                    }

                    return filterSortDto;
                }
            }
            else if (value.GetType() == typeof(FilterSortDto))
            {
                // A Sort value outside the two cases leaves this null, and the concatenation then
                // yields "name-".
                string sortType = null;
                switch ((value as FilterSortDto).Sort)
                {
                    case FilterSortDto.SortType.Ascending:
                        sortType = "asc";
                        break;
                    case FilterSortDto.SortType.Descending:
                        sortType = "desc";
                        break;
                }

                // A FilterSortDto with Name "price" and Ascending gives "price-asc", which the
                // string branch reads back to the same values.
                return (value as FilterSortDto).Name + "-" + sortType;
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
