/*
 * Filter criteria for querying courier packages. It combines a date range, an optional restriction
 * to chosen definitions and document types, and a flag for fetching the linked document. The
 * filter takes part in a visitor scheme through AcceptDefinition.
 */
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Filter;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierPackageFilterDto : FilterDto<CourierPackageFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// FetchAll has only a setter and passes its value on to FetchDocument. Setting FetchAll to
        /// false therefore also stops the document from being fetched.
        /// </summary>
        public override bool FetchAll { set => FetchDocument = value; }

        [DataMember]
        public DateFilterDto DateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<CourierDocumentType> Types { get; set; } = new List<CourierDocumentType>();

        [DataMember]
        public bool FetchDocument { get; set; } = true;

        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

    }
}
