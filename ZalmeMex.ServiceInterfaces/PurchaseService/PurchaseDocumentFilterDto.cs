/*
 * Query settings for purchase documents: a number text, an issue-date filter, id lists for
 * definitions, suppliers and delivery documents each paired with an include-all flag, and flags
 * that choose which related objects to load.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class PurchaseDocumentFilterDto : FilterDto<PurchaseDocumentFilterDto>
    {
        [DataMember]
        public string NumberFilter { get; set; }

        /// <summary>
        /// Initialised, so a new filter starts with a date filter object instead of null.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public bool IncludeAllVisibleDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllSuppliers { get; set; } = true;

        [DataMember]
        public List<long> Suppliers { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllDeliveryDocuments { get; set; } = true;

        [DataMember]
        public List<long> DeliveryDocuments { get; set; } = new List<long>();

        /// <summary>
        /// Only FetchCurrency and FetchSupplier start true; the other fetch flags start false.
        /// </summary>
        [DataMember]
        public bool FetchCurrency { get; set; } = true;

        [DataMember]
        public bool FetchSupplier { get; set; } = true;

        [DataMember]
        public bool FetchCreator { get; set; }

        [DataMember]
        public bool FetchPositions { get; set; }

        [DataMember]
        public bool FetchCorrectionToDocument { get; set; }

        [DataMember]
        public bool FetchDeliveryDocument { get; set; }

        [DataMember]
        public bool FetchExpenseType { get; set; }

        /// <summary>
        /// Only the setter is overridden, and it copies the value to all seven fetch flags; for
        /// example, FetchAll = false also turns off Currency and Supplier, which otherwise default
        /// to true.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchCorrectionToDocument = value;
                FetchCurrency = value;
                FetchSupplier = value;
                FetchCreator = value;
                FetchPositions = value;
                FetchDeliveryDocument = value;
                FetchExpenseType = value;
            }
        }
    }
}
