/*
 * Criteria for finding one material by Filter text or FilterList, with switches for which fields
 * are searched, whether quantity is included, an optional RecipientId, and ThrowException.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class SingleMaterialFilterDto 
    {
        /// <summary>
        /// Defaults turn on reference search and ThrowException, leave the other searches off, and
        /// make FilterList empty rather than null.
        /// </summary>
        public SingleMaterialFilterDto()
        {
            SearchReference = true;
            ThrowException = true;
            FilterList = new List<string>();
        }

        public string Filter { get; set; }

        public bool SearchReference { get; set; }
        public bool SearchExternalReference { get; set; }
        public bool SearchEan { get; set; }
        public bool IncludeQuantity { get; set; }

        public bool ThrowException { get; set; }
        public long? RecipientId { get; set; }

        public List<string> FilterList { get; set; }
    }
}
