/*
 * Runs two batch operations on shipping documents through IShippingDocumentClient. DoListShipping
 * releases each listed document that is still editable and whose previewed positions are fully
 * covered. It gathers every skipped or failed document into one message, then reloads the list
 * through IDataHelper. GetMergedDocument builds a new, unsaved document from several documents of
 * one recipient and copies in all their positions and connected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Helpers
{
    public class ShippingDocumentHelper
    {
        public static async Task DoListShipping(IEnumerable<ShippingDocumentDto> currentList, Control owner, IDataHelper dataHelper)
        {
            // Parameters come from the InteriorOutcomeDocumentCollectionView settings. Without
            // them the method returns before touching any document, with no message and no
            // refresh.
            LogisticUnitAdviserParamsDto parameters = await AdviserHelper.GetParameters(typeof(InteriorOutcomeDocumentCollectionView));

            if (parameters == null)
            {
                return;
            }

            string problems = "Nie wydano automatycznie następujących dokumentów:\r\n";
            bool anyProblems = false;

            // Each document is handled on its own. A closed document, a shortage or any exception
            // adds a line to the report, and the loop moves on.
            foreach (ShippingDocumentDto doc in currentList)
            {
                try
                {
                    ShippingDocumentDto documentDto = null;

                    var editable = await ClientProvider.Provide<IShippingDocumentClient>().Editable(doc.Id);

                    if (!editable)
                    {
                        anyProblems = true;
                        problems += doc.Number + " - " + Messages.DocumentAlreadyClosed.ToLower() + "\r\n";
                        continue;
                    }

                    // The previewed document is released only when every position's Quantity
                    // equals its PlannedQuantity. Otherwise each differing position is listed as
                    // reference planned/quantity, such as ABC 10/7.
                    documentDto = await ClientProvider.Provide<IShippingDocumentClient>().PreviewDocumentWithUnits(doc.Id, parameters);

                    if (documentDto.Positions.Any(x => x.PlannedQuantity != x.Quantity))
                    {
                        anyProblems = true;
                        problems += doc.Number + " - " + Messages.MaterialDeficiencies.ToLower() + ":\r\n";

                        foreach (var position in documentDto.Positions.Where(x => x.PlannedQuantity != x.Quantity))
                        {
                            problems += $"  {position.Material.Reference} {position.PlannedQuantity}/{position.Quantity}\r\n";
                        }

                        continue;
                    }

                    //aby wydać dokument wyczyszczone musi być powiązanie z pozycją dokumentu
                    documentDto.Positions.ForEach(x => x.ShippingDocument = null);

                    await ClientProvider.Provide<IShippingDocumentClient>().Release(documentDto);
                }
                catch (Exception exception)
                {
                    anyProblems = true;
                    problems += doc.Number + " - " + exception.Message + "\r\n";
                }
            }

            if (anyProblems)
            {
                MessageBoxHelper.Warning(problems);
            }
            else
            {
                MessageBoxHelper.Info(Messages.IssueForAllDocumentsCorrectlyCompleted);
            }

            // Lists with more than 50 documents get a full LoadDataAsync, and smaller ones get
            // RefreshCurrentList(false).
            if (currentList?.Count() > 50)
            {
                //wykonuj tylko, gdy jest bardzo dużo dokumentów
                await dataHelper.LoadDataAsync();
            }
            else
            {
                await dataHelper.RefreshCurrentList(false);
            }
        }

        public static async Task<ShippingDocumentDto> GetMergedDocument(List<ShippingDocumentDto> documents)
        {
            if (!documents.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return null;
            }

            // Recipients are compared by Reference, so documents whose references are equal count
            // as one recipient.
            var differentRecipients = documents.Select(x => x.Recipient.Reference).Distinct().Count();

            // Nie zezwalamy na scalanie dokumentów, gdy docelowy odbiorca jest różny
            if (differentRecipients > 1)
            {
                MessageBoxHelper.Warning(Captions.YouCanOnlyJoinDocumentWithSameRecipient);

                return null;
            }

            // The first document is the template. Its identity, contents, dates and reservation
            // flag are reset, so the result is a new document dated now with Id 0, and this method
            // does not save it.
            ShippingDocumentDto cloned = documents.First().Clone();
            cloned.Id = 0;
            cloned.Positions = new List<ShippingDocumentPositionDto>();
            cloned.ConnectedServices = new List<ShippingDocumentConnectedServiceDto>();

            cloned.PlannedDate = DateTime.Now;
            cloned.IssueDate = DateTime.Now;
            cloned.ClosureDate = null;
            cloned.LastOperationDate = null;

            cloned.Reservation = false;

            cloned.ChildDocuments = documents.ToList();

            // The number is the Next value of the first document's numbering, read with Get.
            // Nothing here advances that numbering.
            var doc = await ClientProvider.Provide<IDocumentNumberClient>().Get(cloned.DocumentNumber.Id);

            cloned.Number = doc.Next;

            // dodajemy pozycje i serwisy ze wszystkich dokumentów
            foreach (var document in documents)
            {
                // Positions are detached from their source document and given a null Quantity.
                // Those linked to an order position also get Id 0, while the rest keep their Id.
                var plist = await ClientProvider.Provide<IShippingDocumentClient>().Positions(document.Id);

                foreach (var position in plist)
                {
                    position.ShippingDocument = null;
                    position.Quantity = null;

                    if (position.OrderPosition != null)
                    {
                        position.Id = 0; // DO NOT REMOVE!!!
                    }

                    cloned.Positions.Add(position);
                }

                // Connected services are added unchanged, in document order.
                var slist = await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(document.Id);

                foreach (var service in slist)
                {
                    cloned.ConnectedServices.Add(service);
                }
            }
            return cloned;
        }
    }
}
