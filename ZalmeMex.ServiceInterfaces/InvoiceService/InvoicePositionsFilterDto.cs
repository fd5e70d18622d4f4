/*
 * Query filter for invoice positions, shaped like InvoiceFilterDto but without recipients, the
 * proforma flags or the fiscal receipt fetch. PreProcess narrows Definitions to the definitions
 * that the callback reports as visible for the selected types, this time keeping Correction, and
 * then clears IncludeAllDefinitions. FetchAll toggles its four Fetch flags together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SequenceService;
using static ZalmeMex.Common.Attributes.FetchAttribute;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoicePositionsFilterDto : FilterDto<InvoicePositionsFilterDto>
    {
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        /// <summary>
        /// Not a DataMember, so it is not serialized. True replaces Definitions with all visible
        /// ids, and false intersects the given ids with them.
        /// </summary>
        public bool IncludeAllVisibleDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public List<InvoiceType> Types { get; set; } = new List<InvoiceType>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public bool FetchCurrency { get; set; } = true;

        [DataMember]
        public bool FetchRecipient { get; set; } = true;

        [DataMember]
        public bool FetchReceiver { get; set; } = true;

        [DataMember]
        public string NumberFilter { get; set; }

        [DataMember]
        public bool FetchCreator { get; set; }

        public override bool FetchAll
        {
            set
            {
                FetchCurrency = value;
                FetchRecipient = value;
                FetchReceiver = value;
                FetchCreator = value;
            }
        }

        // rozwiązanie przejściowe, które pozwoli na przefiltrowanie listy dostępnych dokumentów
        // definicji nie da się pobrać z tego poziomu – Definition jest w innej bazie danych
        // dlatego przefiltrujemy je przed wysłaniem zapytania
        public override async Task PreProcess(Func<DocumentType, Task<ICollection<DocumentNumberDto>>> visibleDocumentNumbers)
        {
            if (IssueDateFilter != null)
            {
                await IssueDateFilter.PreProcess(visibleDocumentNumbers);
            }

            // Both branches only read the sequence, so Types is left unchanged and Correction
            // stays included, unlike in InvoiceFilterDto.
            IEnumerable<InvoiceType> types = IncludeAllTypes ? ((InvoiceType[])Enum.GetValues(typeof(InvoiceType))).Cast<InvoiceType>() : Types;
            var visible = new List<long>();

            foreach (var t in types)
            {
                // One awaited callback call per type, in sequence; ids are appended without
                // removing duplicates.
                visible.AddRange((await visibleDocumentNumbers(t.ToDocumentType())).Select(x => x.Id).ToList());
            }

            if (IncludeAllVisibleDefinitions)
            {
                Definitions = visible;
            }
            else
            {
                // Collected first because a List cannot be modified during its own foreach.
                // Example: Definitions [4, 4, 8] with visible [8] puts 4 into toRemove twice, and
                // each Remove deletes one occurrence, leaving [8].
                var toRemove = new List<long>();
                foreach (var d in Definitions)
                {
                    if (!visible.Contains(d))
                    {
                        toRemove.Add(d);
                    }
                }

                foreach (var r in toRemove)
                {
                    Definitions.Remove(r);
                }
            }

            // Cleared after either branch, so only Definitions now describes the definitions to
            // match, and it may be an empty list.
            IncludeAllDefinitions = false;
        }
    }
}
