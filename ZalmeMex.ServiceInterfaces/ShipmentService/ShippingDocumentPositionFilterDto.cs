/*
 * Holds the criteria and load options for a query over shipping document positions, laid out like
 * the document filter. Paired IncludeAll flags and lists cover definitions, statuses, types,
 * recipients, owners, orders, documents, materials, production positions and order positions. The
 * Fetch flags pick related data, and FetchMaterial, FetchDocument, FetchMeasurementUnit and
 * FetchTaxRate match the Fetch attributes on ShippingDocumentPositionDto. AcceptDefinition passes
 * the filter to a definition visitor.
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
    public class ShippingDocumentPositionFilterDto : FilterDto<ShippingDocumentPositionFilterDto>, IDefinitionFilter
    {
        #region Public Properties

        /// <summary>
        /// Created with the object, so a newly constructed filter always has an issue date filter
        /// to set bounds on.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        /// <summary>
        /// Every IncludeAll flag here starts true and every list starts as a new empty list, so no
        /// list is null on a freshly constructed filter.
        /// </summary>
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
        public List<ShippingDocumentType> Types { get; set; } = new List<ShippingDocumentType>();

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        [DataMember]
        public List<long> Recipients { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOrders { get; set; } = true;

        [DataMember]
        public List<long> Orders { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllDocuments { get; set; } = true;

        [DataMember]
        public List<long> Documents { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllMaterials { get; set; } = true;

        [DataMember]
        public List<long> Materials { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllProductionPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionPositions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOrderPositions { get; set; } = true;

        [DataMember]
        public List<long> OrderPositions { get; set; } = new List<long>();



        /// <summary>
        /// Five Fetch flags start true and FetchOrderPosition starts false, so a default filter
        /// asks for material, document, unit, tax rate and correction position but not the order
        /// position.
        /// </summary>
        [DataMember]
        public bool FetchMaterial { get; set; } = true;

        [DataMember]
        public bool FetchDocument { get; set; } = true;

        [DataMember]
        public bool FetchMeasurementUnit { get; set; } = true;

        [DataMember]
        public bool FetchTaxRate { get; set; } = true;

       
        [DataMember]
        public bool FetchCorrectionDocumentPosition { get; set; } = true;

        [DataMember]
        public bool FetchOrderPosition { get; set; }

        /// <summary>
        /// Starts null, a third state distinct from true and false.
        /// </summary>
        [DataMember]
        public bool? IncludeOnlyInvoiced { get; set; }
         
        /// <summary>
        /// Like the document filter, this FetchAll is declared override, so it replaces the
        /// FetchAll on the base class. A call made through a base reference will reach this
        /// setter. The setter assigns all six fetch flags at once.
        /// </summary>
        public override bool FetchAll
        {
            // Because only the setter is overridden, reading FetchAll still uses the base class
            // getter, if one exists.
            set
            {
                FetchMaterial = value;
                FetchDocument = value;
                FetchMeasurementUnit = value;
                FetchTaxRate = value;
                FetchCorrectionDocumentPosition = value;
                FetchOrderPosition = value;
            }
        }

        #endregion

        #region IDefinitionFilter Members

        /// <summary>
        /// Hands itself to the visitor typed as ShippingDocumentPositionFilterDto, so a Visit
        /// overload for this class can be chosen, and awaits the result so any exception reaches
        /// the caller.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        #endregion
    }
}
