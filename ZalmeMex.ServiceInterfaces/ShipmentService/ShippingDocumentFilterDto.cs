/*
 * Carries the criteria and load options for a query over shipping documents, as a data-contract
 * object. Restrictions come in pairs of an IncludeAll flag and a list of ids or enum values, and
 * each pair gets defaults when the object is built. The Fetch flags choose which related objects
 * are asked for with each document. FetchAll writes every Fetch flag in one step, and
 * AcceptDefinition hands the filter to a definition visitor.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    #region

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;

    using ZalmeMex.Common.Enums.Document;
    using ZalmeMex.Common.Enums.Shipping;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.Filter;

    #endregion
    public class ShippingDocumentFilterDto : FilterDto<ShippingDocumentFilterDto>, IDefinitionFilter
    {
        #region Public Properties

        /// <summary>
        /// Both date filters are created with the object, so a newly constructed filter never holds
        /// null here and callers can set bounds without allocating one first.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDate { get; set; } = new();

        [DataMember]
        public DateFilterDto ClosureDate { get; set; } = new();

        [DataMember]
        public string FilterLike { get; set; }

        [DataMember]
        public string FilterNumberLike { get; set; }

        /// <summary>
        /// Each IncludeAll flag starts true and its paired list starts empty; nothing here keeps
        /// the two consistent, so setting one leaves the other as it was.
        /// </summary>
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new();

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<DocumentStatus> Statuses { get; set; } = new();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<ShippingDocumentType> Types { get; set; } = new();

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        [DataMember]
        public List<long> Recipients { get; set; } = new();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        [DataMember]
        public List<long> Owners { get; set; } = new();

        [DataMember]
        public bool IncludeAllOrders { get; set; } = true;

        [DataMember]
        public List<long> Orders { get; set; } = new();

        [DataMember]
        public bool IncludeAllOffers { get; set; } = true;

        [DataMember]
        public List<long> Offers { get; set; } = new();

        [DataMember]
        public bool IncludeAllProductionDocumentPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionDocumentPositions { get; set; } = new();

        [DataMember]
        public bool IncludeAllAdvisedUsers { get; set; } = true;

        [DataMember]
        public List<long> AdvisedUsers { get; set; } = new();

        /// <summary>
        /// A lone flag with no paired list; like the IncludeAll flags it starts true.
        /// </summary>
        [DataMember]
        public bool IncludeDocumentsWithWaybill { get; set; } = true;

        /// <summary>
        /// Of the Fetch flags, FetchRecipient, FetchCourierDocument, FetchCurrency,
        /// FetchShippingAddress and FetchRegion start true and the other fifteen start false, so a
        /// default filter asks for just those five.
        /// </summary>
        [DataMember]
        public bool FetchRecipient { get; set; } = true;

        [DataMember]
        public bool FetchOwner { get; set; }

        [DataMember]
        public bool FetchCourierDocument { get; set; } = true;

        [DataMember]
        public bool FetchAuditDocument { get; set; }

        [DataMember]
        public bool FetchProject { get; set; }

        [DataMember]
        public bool FetchCreator { get; set; }

        [DataMember]
        public bool FetchLogisticUnitFeature { get; set; }

        [DataMember]
        public bool FetchCurrency { get; set; } = true;

        [DataMember]
        public bool FetchProductionDocumentPosition { get; set; }

        [DataMember]
        public bool FetchShippingAddress { get; set; } = true;

        [DataMember]
        public bool FetchRegion { get; set; } = true;

        [DataMember]
        public bool FetchAdvisedWarehouse { get; set; }

        [DataMember]
        public bool FetchAdvisedUser { get; set; }
        
        [DataMember]
        public bool FetchAdvisedUserPacking { get; set; }

        [DataMember]
        public bool FetchLastDeliveryOrder { get; set; }

        [DataMember]
        public bool FetchReferenceType { get; set; }

        [DataMember]
        public bool FetchInvoice { get; set; }

        [DataMember]
        public bool FetchOrder { get; set; }

        [DataMember]
        public bool FetchOffer { get; set; }

        [DataMember]
        public bool FetchDocumentExport { get; set; }

        /// <summary>
        /// Nullable, so it has three states, and it starts null, which differs from both true and
        /// false; AvailableOnMobileDevices below works the same way.
        /// </summary>
        [DataMember]
        public bool? IncludeOnlyInvoiced { get; set; }

        [DataMember]
        public bool? AvailableOnMobileDevices { get; set; }

        [DataMember]
        public string ExternalOrderLike { get; set; }

        /// <summary>
        /// Only a setter is overridden, so reading FetchAll goes to the base class getter, if one
        /// exists. Assigning a value writes it into all twenty Fetch flags, replacing their
        /// defaults; single flags set afterwards still take effect on top.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchRecipient = value;
                FetchOwner = value;
                FetchCourierDocument = value;
                FetchAuditDocument = value;
                FetchProject = value;
                FetchCreator = value;
                FetchLogisticUnitFeature = value;
                FetchCurrency = value;
                FetchProductionDocumentPosition = value;
                FetchShippingAddress = value;
                FetchRegion = value;
                FetchAdvisedWarehouse = value;
                FetchAdvisedUser = value;
                FetchAdvisedUserPacking = value;
                FetchLastDeliveryOrder = value;
                FetchReferenceType = value;
                FetchInvoice = value;
                FetchOrder = value;
                FetchOffer = value;
                FetchDocumentExport = value;
            }
        }

        public List<FilterSortDto> Sort { get; set; } = new();

        #endregion

        #region IDefinitionFilter Members

        /// <summary>
        /// Passes this object to the visitor with its static type ShippingDocumentFilterDto, so
        /// overload resolution can pick a Visit written for this class. The returned task completes
        /// when the visitor's task does and carries any exception it throws.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        #endregion
    }
}
