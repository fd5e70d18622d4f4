/*
 * Carries the query options for listing courier documents: a date range, number matching (plain,
 * pattern and processed), definition and type selections, flags that choose which related objects
 * to load, and grid display settings. AcceptDefinition hands the filter to a definition visitor.
 * The Fetch flags carry the names used by the Fetch attributes on CourierDocumentDto.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Filter;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentFilterDto : FilterDto<CourierDocumentFilterDto>, IDefinitionFilter
    {
        [DataMember]
        public string NumberFilterProcessed { get; set; }

        /// <summary>
        /// Setter only, so it writes seven Fetch flags at once and reading it goes through the base
        /// class. FetchClaim and FetchInfo start as false while the other five start as true.
        /// Setting true therefore turns on the two extra loads, and setting false turns off all
        /// seven.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchShippingAddress = value;
                FetchRecipient = value;
                // FetchRegion has no matching Fetch attribute on CourierDocumentDto.
                FetchRegion = value;
                FetchCreator = value;
                FetchCodCurrency = value;
                FetchClaim = value;
                FetchInfo = value;
            }
        }

        /// <summary>
        /// Dodatkowe pole określające czy w formatce zaznaczono tryb wyboru po checkbox-ie
        /// </summary>
        [DataMember]
        public bool CheckBoxSelectionMode { get; set; }

        /// <summary>
        /// Passes itself to visitor.Visit, so the visitor's overload for this filter type runs, and
        /// the visitor's task is awaited.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        [DataMember]
        public DateFilterDto DateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public string NumberFilter { get; set; } = string.Empty;

        /// <summary>
        /// Wyszukaj po wyrażeniu regularnym, np.<br />
        /// Tworzymy regułę "KAP*"  - wszystkie dokumenty zaczynające sie o KAP<br />
        /// Tworzymy regułe "KAP*ADD" - KAPAWWAW034234ADD <br />
        /// Reguła nr 2 "*2013/5/23*PA*" wyszuka np KAPPA2013/5/23/ADDPALET
        /// </summary>
        [DataMember]
        public string NumberFilterRegex { get; set; } = string.Empty;

        /// <summary>
        /// Starts as true with an empty Definitions list, so a new filter selects every definition.
        /// Types follows the same pattern with IncludeAllTypes.
        /// </summary>
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<CourierDocumentType> Types { get; set; } = new List<CourierDocumentType>();

        [DataMember]
        public bool FetchShippingAddress { get; set; } = true;

        [DataMember]
        public bool FetchRecipient { get; set; } = true;

        [DataMember]
        public bool FetchRegion { get; set; } = true;

        [DataMember]
        public bool FetchCreator { get; set; } = true;

        [DataMember]
        public bool FetchCodCurrency { get; set; } = true;

        /// <summary>
        /// Starts as false, like FetchInfo, so claim and info data are loaded only when set here or
        /// through FetchAll.
        /// </summary>
        [DataMember]
        public bool FetchClaim { get; set; }

        [DataMember]
        public bool FetchInfo { get; set; }

        [DataMember]
        public bool AllowExpandChildRows { get; set; } = true;

        [DataMember]
        public string SelectedRowBackgroudColor { get; set; } = string.Empty;
    }
}
