/*
 * Filter for querying production documents. It offers a reference text, four date ranges,
 * include-all switches with lists for definitions, statuses, types and positions, and a
 * mobile-availability switch. It also has eight Fetch flags that the Fetch tags on
 * ProductionDocumentDto name. FetchAll writes one value to all eight flags, and AcceptDefinition
 * hands the filter to a definition visitor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Filter;

namespace ZalmeMex.ServiceInterfaces.Production
{
    public class ProductionDocumentFilterDto : FilterDto<ProductionDocumentFilterDto>, IDefinitionFilter
    {
        [DataMember]
        public string ReferenceFilterLike { get; set; }

        /// <summary>
        /// Each date filter starts as a new DateFilterDto, so none of the four is null on a new
        /// filter.
        /// </summary>
        [DataMember]
        public DateFilterDto PlannedDateFilter { get; set; } = new DateFilterDto();
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();
        [DataMember]
        public DateFilterDto ClosureDateFilter { get; set; } = new DateFilterDto();
        [DataMember]
        public DateFilterDto CreateDateFilter { get; set; } = new DateFilterDto();

        /// <summary>
        /// Each IncludeAll switch starts true beside an empty, non-null list, so ids can be added
        /// without creating the list first.
        /// </summary>
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;
        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;
        [DataMember]
        public List<ProductionDocumentStatus> Statuses { get; set; } = new List<ProductionDocumentStatus>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;
        [DataMember]
        public List<ProductionDocumentType> Types { get; set; } = new List<ProductionDocumentType>();

        [DataMember]
        public bool IncludeAllPositions { get; set; } = true;
        [DataMember]
        public List<long> Positions { get; set; } = new List<long>();

        /// <summary>
        /// FetchCurrency and FetchRecipient start true while the other six flags start false.
        /// FetchAll = false clears these two as well; for example, a fresh filter given FetchAll =
        /// false has all eight flags off.
        /// </summary>
        [DataMember]
        public bool FetchCurrency { get; set; } = true;[DataMember]
        public bool FetchRecipient { get; set; } = true;

        /// <summary>
        /// Setter only: writes one value to all eight fetch flags. A new Fetch flag must be added
        /// here, or FetchAll will skip it.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchOwner                 = value;
                FetchCurrency              = value;
                FetchRecipient             = value;
                FetchOrder                 = value;
                FetchChildDefinition       = value;
                FetchShippingDocument      = value;
                FetchExternalWarehouseIn   = value;
                FetchExternalWarehouseOut  = value;
            }
        }
        /// <summary>
        /// Nullable, so it has three states (null, true and false); it starts null.
        /// </summary>
        [DataMember]
        public bool? AvailableOnMobileDevices { get; set; }
        
        #region Fetch Owner

        [DataMember]
        public bool FetchOwner { get; set; }

        #endregion


        #region Fetch Order

        [DataMember]
        public bool FetchOrder { get; set; }

        #endregion

        #region Fetch Child Definition

        [DataMember]
        public bool FetchChildDefinition { get; set; }

        #endregion

        #region Fetch ShippingDocument

        [DataMember]
        public bool FetchShippingDocument { get; set; }

        #endregion       

        [DataMember]
        public bool FetchExternalWarehouseIn { get; set; }

        [DataMember]
        public bool FetchExternalWarehouseOut { get; set; }

        /// <summary>
        /// Passes itself to the visitor and awaits the returned task, so this call completes or
        /// throws when the visitor's task does. The argument's static type is
        /// ProductionDocumentFilterDto, which selects the visitor's matching Visit overload.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }
    }
}
