/*
 * Filter for sales history queries over an issue-date range, document definitions, sales document
 * types and recipients. PreProcess follows the same steps as the invoice filters. It collects the
 * definition ids that the callback reports as visible for each selected SalesDocumentType, then
 * replaces or intersects Definitions and clears IncludeAllDefinitions. Unlike in the invoice
 * filters, IncludeAllVisibleDefinitions here is a DataMember, and there are no Fetch flags.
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

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    public class SalesHistoryFilterDto : FilterDto<SalesHistoryFilterDto>
    {
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public bool IncludeAllVisibleDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public List<SalesDocumentType> Types { get; set; } = new List<SalesDocumentType>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        [DataMember]
        public List<long> Recipients { get; set; } = new List<long>();

        // rozwiązanie przejściowe, które pozwoli na przefiltrowanie listy dostępnych dokumentów
        // definicji nie da się pobrać z tego poziomu – Definition jest w innej bazie danych
        // dlatego przefiltrujemy je przed wysłaniem zapytania
        public override async Task PreProcess(Func<DocumentType, Task<ICollection<DocumentNumberDto>>> visibleDocumentNumbers)
        {
            if (IssueDateFilter != null)
            {
                await IssueDateFilter.PreProcess(visibleDocumentNumbers);
            }

            // The all-types branch copies every SalesDocumentType into a new list. Otherwise types
            // is Types itself, which is only read here, so no type is excluded.
            var types = IncludeAllTypes ? ((SalesDocumentType[])Enum.GetValues(typeof(SalesDocumentType))).ToList() : Types;
            var visible = new List<long>();

            foreach (var t in types)
            {
                // Each type's definitions are fetched in turn; an id returned for two types is
                // added twice, which does not change the Contains checks below.
                visible.AddRange((await visibleDocumentNumbers(t.ToDocumentType())).Select(x => x.Id).ToList());
            }

            if (IncludeAllVisibleDefinitions)
            {
                Definitions = visible;
            }
            else
            {
                // Example: Definitions [2, 5] with visible [5, 6] yields toRemove [2] and leaves
                // [5]; with an empty visible list, every id is removed.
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

            // Cleared after either branch, so afterwards only Definitions limits the definitions.
            IncludeAllDefinitions = false;
        }
    }
}
