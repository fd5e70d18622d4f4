/*
 * Query filter for invoice lists: issue-date range, document definitions, recipients, invoice
 * types, number text and flags that choose which related objects come back with each invoice.
 * PreProcess runs before the query is sent. It narrows Definitions to the definitions that the
 * supplied callback reports as visible for the selected types, leaving Correction out, and then
 * clears IncludeAllDefinitions. FetchAll is write-only and switches five of the six Fetch flags at
 * once.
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
    public class InvoiceFilterDto : FilterDto<InvoiceFilterDto>
    {
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        /// <summary>
        /// Carries no DataMember, so it is not part of the data contract. In PreProcess, true
        /// replaces Definitions with every visible id, and false intersects the given ids with
        /// them.
        /// </summary>
        public bool IncludeAllVisibleDefinitions { get; set; } = true;

        [DataMember]
        public List<long>  Definitions { get; set; } = new List<long>();

        [DataMember]
        public List<long>  Recipients { get; set; } = new List<long>();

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
        public bool RejectProformaInvoicesWhereTheFinalInvoiceWasIssued { get; set; }

        [DataMember]
        public bool FetchCreator { get; set; }

        [DataMember]
        public bool FetchToFiscalReceipt { get; set; }

        [DataMember]
        public bool FetchProformaParent { get; set; }

        /// <summary>
        /// Setter only; FetchProformaParent is left unchanged.
        /// </summary>
        public override bool FetchAll { 
            set {
                FetchCurrency = value;
                FetchRecipient = value;
                FetchReceiver = value;
                FetchCreator = value;
                FetchToFiscalReceipt = value;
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

            // With IncludeAllTypes a fresh list of every InvoiceType is built. Otherwise types is
            // the Types list itself, so the removal below also drops Correction from Types.
            var types = IncludeAllTypes ? ((InvoiceType[])Enum.GetValues(typeof(InvoiceType))).ToList() : Types;
            var visible = new List<long>();

            // Remove deletes only the first match, so a Types list naming Correction twice still
            // keeps one.
            types.Remove(InvoiceType.Correction);
            // nie będziemy wyświetlali wszystkich korekt
            // pokazujemy tylko te bezpośrednio podpięte pod dokument nadrzędny do ręcznej modyfikacji
            // np. kilka korekt do jednej faktury 

            foreach (var t in types)
            {
                // Each type costs one awaited callback call, run one after another; a type given
                // twice is queried twice and its ids are added to visible twice.
                visible.AddRange((await visibleDocumentNumbers(t.ToDocumentType())).Select(x => x.Id).ToList());
            }

            if (IncludeAllVisibleDefinitions)
            {
                Definitions = visible;
            }
            else
            {
                // Invisible ids are gathered first because removing from a List while enumerating
                // it with foreach throws InvalidOperationException. Example: Definitions [3, 7, 9]
                // and visible [7, 9, 12] give toRemove [3] and leave Definitions as [7, 9].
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

            // Cleared after either branch, so once processed the filter's definitions are exactly
            // the narrowed Definitions list, which is empty when no visible definition matched.
            IncludeAllDefinitions = false;
        }
    }
}
