/*
 * Carries the criteria and eager-loading choices for a delivery document query across a data
 * contract boundary. Each IncludeAll flag pairs with a list of ids, statuses or types, and the
 * Fetch flags pick which related entities are filled in. FetchAll sets every Fetch flag at once,
 * and AcceptDefinition passes this filter, as its concrete type, to a definition visitor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Filter;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentFilterDto : FilterDto<DeliveryDocumentFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// These initializers run only when the object is built with new. DataContractSerializer
        /// creates instances without running them, so in a deserialized filter any member missing
        /// from the message stays null or false.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDate { get; set; } = new DateFilterDto();
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;
        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();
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
        public bool IncludeAllProductionDocumentPositions { get; set; } = true;
        [DataMember]
        public List<long> ProductionDocumentPositions { get; set; } = new List<long>();
        /// <summary>
        /// Order, supplier, creator and currency are fetched by default, and every other Fetch flag
        /// starts false.
        /// </summary>
        [DataMember]
        public bool FetchOrder { get; set; } = true;
        [DataMember]
        public bool FetchSupplier { get; set; } = true;
        [DataMember]
        public bool FetchCreator { get; set; } = true;
        [DataMember]
        public bool FetchCurrency { get; set; } = true;
        [DataMember]
        public bool FetchOwner { get; set; }
        [DataMember]
        public bool FetchAuditDocument { get; set; }
        [DataMember]
        public bool FetchProject { get; set; }
        [DataMember]
        public bool FetchExportSettings { get; set; }
        [DataMember]
        public bool FetchAdvisedWarehouse { get; set; }
        [DataMember]
        public bool FetchProductionDocumentPosition { get; set; }
        [DataMember]
        public bool FetchCorrectionDocument { get; set; }

        [DataMember]
        public bool FetchPurchaseDocument { get; set; }
        /// <summary>
        /// This property can only be written. Assigning it copies the value into all twelve Fetch
        /// flags of this class, so assigning false also clears the four that default to true.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchOrder = value;
                FetchOwner = value;
                FetchAuditDocument = value;
                FetchProject = value;
                FetchSupplier = value;
                FetchExportSettings = value;
                FetchAdvisedWarehouse = value;
                FetchProductionDocumentPosition = value;
                FetchCorrectionDocument = value;
                FetchCreator = value;
                FetchCurrency = value;
                FetchPurchaseDocument = value;
            }
        }
        /// <summary>
        /// Awaits the visitor's Visit call, so the returned task completes only after the visitor
        /// has finished with this filter.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }
    }
}
