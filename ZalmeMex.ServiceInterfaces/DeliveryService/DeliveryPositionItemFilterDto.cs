/*
 * Carries the query options for listing delivery position items. It has an issue-date range,
 * include-all switches each paired with a selection list, and flags that choose which related
 * objects to load. AcceptDefinition hands the filter to a definition visitor. FetchCreator has no
 * initial value, so it starts as false, while the other three Fetch flags start as true.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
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
    public class DeliveryPositionItemFilterDto : FilterDto<DeliveryPositionItemFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// Starts as false, unlike the other Fetch flags, so the creator is loaded only when this
        /// is set directly or through FetchAll.
        /// </summary>
        [DataMember]
        public bool FetchCreator { get; set; }

        /// <summary>
        /// Setter only; it writes the four Fetch flags together, so setting true also turns on
        /// FetchCreator.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchMeasurementUnit = value;
                FetchPackageMaterial = value;
                FetchLotSupplier = value;
                FetchCreator = value;
            }
        }

        /// <summary>
        /// Calls visitor.Visit with this instance, so the visitor's overload for this filter type
        /// runs, and awaits its task.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        /// <summary>
        /// The include-all switches start as true and their lists start empty, so a new filter
        /// selects everything.
        /// </summary>
        [DataMember]
        public bool IncludeAllPositions { get; set; } = true;

        [DataMember]
        public List<long> Positions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllDocuments { get; set; } = true;

        [DataMember]
        public List<long> Documents { get; set; } = new List<long>();

        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<DeliveryDocumentType> Types { get; set; } = new List<DeliveryDocumentType>();

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<DocumentStatus> Statuses { get; set; } = new List<DocumentStatus>();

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
        public bool IncludeAllProductionPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionPositions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllLogisticUnitsReferences { get; set; } = true;

        /// <summary>
        /// Selects logistic units by string reference, unlike the other lists, which hold numeric
        /// ids or enum values.
        /// </summary>
        [DataMember]
        public List<string> LogisticUnitsReferences { get; set; } = new List<string>();

        [DataMember]
        public bool FetchMeasurementUnit { get; set; } = true;

        [DataMember]
        public bool FetchPackageMaterial { get; set; } = true;

        [DataMember]
        public bool FetchLotSupplier { get; set; } = true;
    }
}
