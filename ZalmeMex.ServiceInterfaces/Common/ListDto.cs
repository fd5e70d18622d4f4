/*
 * Holds one page of results together with the total item count, the page count and the current
 * page number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class ListDto<T>
    {
        public ListDto()
        {
        }

        /// <summary>
        /// Divides in decimal and rounds up: a count of 45 with a page size of 20 gives 2.25, so
        /// Pages is 3, and a count of 0 gives 0. A pageSize of 0 throws DivideByZeroException.
        /// Items is left null.
        /// </summary>
        public ListDto(int page, int pageSize, long count)
        {
            Count = count;
            Page = page;
            Pages = Convert.ToInt32(Math.Ceiling(count / (decimal) pageSize));
        }

        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [ReportCollection]
        [DataMember]
        public ICollection<T> Items { get; set; }
    }
}
