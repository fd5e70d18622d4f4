/*
 * Carries the query options for listing delivery document positions. It has an issue-date range,
 * include-all switches each paired with a list of ids or enum values, and flags that choose which
 * related objects to load. AcceptDefinition hands the filter to a definition visitor. Every Fetch
 * flag starts as true, so a new filter loads all related objects unless told otherwise.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Filter;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentPositionFilterDto : FilterDto<DeliveryDocumentPositionFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// Setter only; it writes all six Fetch flags together. Because they all start as true,
        /// setting false is the way to switch off every related load in one step.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchMaterial = value;
                FetchTaxRate = value;
                FetchMeasurementUnit = value;
                FetchSuggestedPlace = value;
                FetchDocument = value;
                FetchLot = value;
            }
        }

        /// <summary>
        /// Calls visitor.Visit with this instance, so the visitor's overload for this filter type
        /// is chosen, and awaits its task.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        /// <summary>
        /// Has no DataMember, so under the class's DataContract it is left out of serialization and
        /// only exists on the side that sets it.
        /// </summary>
        public bool IncludeAllVisibleDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        /// <summary>
        /// Each include-all switch starts as true and sits next to its list, which starts empty. A
        /// new filter therefore selects every status, type, supplier, material, owner, document and
        /// production position.
        /// </summary>
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<DocumentStatus> Statuses { get; set; } = new List<DocumentStatus>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<DeliveryDocumentType> Types { get; set; } = new List<DeliveryDocumentType>();

        [DataMember]
        public bool IncludeAllSuppliers { get; set; } = true;

        [DataMember]
        public List<long> Suppliers { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllMaterials { get; set; } = true;

        [DataMember]
        public List<long> Materials { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllDocuments { get; set; } = true;

        [DataMember]
        public List<long> Documents { get; set; } = new List<long>();


        [DataMember]
        public bool IncludeAllProductionPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionPositions { get; set; } = new List<long>();


        [DataMember]
        public bool FetchMaterial { get; set; } = true;

        [DataMember]
        public bool FetchTaxRate { get; set; } = true;

        [DataMember]
        public bool FetchMeasurementUnit { get; set; } = true;

        [DataMember]
        public bool FetchSuggestedPlace { get; set; } = true;

        [DataMember]
        public bool FetchDocument { get; set; } = true;

        [DataMember]
        public bool FetchLot { get; set; } = true;
    }
}
