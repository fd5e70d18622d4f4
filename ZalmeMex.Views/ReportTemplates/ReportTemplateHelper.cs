/*
 * Prints and previews documents rendered from report templates on a server. GetPdfViewer narrows
 * the report data types to those of the documents and warns about types with no cached template.
 * It then picks templates per document through GetTemplateForDocumentsWithSameSettings, requests
 * one PDF per template from the report template client and merges the results into a single
 * PdfViewer document, which Print and FastPrint send to a printer. PrintPreview instead hands the
 * documents to TemplatePrintViewer, and PrintAttachments merges ready-made PDF byte arrays for
 * display. The _reportDataTypes field is shared state: constructors set it, the print paths may
 * overwrite it, and every template lookup filters by it.
 */
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using Newtonsoft.Json;
using Refit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.ReportTemplates
{
    public class ReportTemplateHelper
    {
        /// <summary>
        /// Report data types used to filter cached templates; it is replaced by the documents'
        /// distinct types when the first printed document allows only one template per type.
        /// </summary>
        private ICollection<ReportDataType> _reportDataTypes;

        public ReportTemplateHelper(ReportDataType reportDataType)
        {
            _reportDataTypes = new List<ReportDataType> { reportDataType };
        }

        public ReportTemplateHelper(ICollection<ReportDataType> reportDataTypes)
        {
            _reportDataTypes = reportDataTypes;
        }

        public async Task PrintPreview(IList<TemplatePrintingDocument> documents)
        {
            // When the first document allows only one template, the filter becomes the documents'
            // own distinct types, so documents must hold at least one item. Example: documents of
            // types A, A, B give the filter [A, B].
            if (!documents.FirstOrDefault().DocumentTypeHasManyReportsTemplates)
                _reportDataTypes = documents.Select(x => x.ReportDataType).Distinct().ToList();

            // This check only warns and offers synchronisation; the preview still opens if some
            // types lack templates.
            await CheckIfAllTypesHasTemplate();

            var viewer = new TemplatePrintViewer(_reportDataTypes, documents)
            {
                WindowState = FormWindowState.Maximized
            };

            using (viewer)
            {
                viewer.ShowDialog();
            }
        }
        public async Task Print(IList<TemplatePrintingDocument> documents)
        {
            var pdfViewer = await GetPdfViewer(documents);

            // The viewer is null when generation was cancelled or the API failed, and then nothing
            // is printed.
            pdfViewer?.Print();
        }

        public async Task FastPrint(IList<TemplatePrintingDocument> documents)
        {
            var pdfViewer = await GetPdfViewer(documents);

            // A new PrinterSettings instance targets the system default printer.
            pdfViewer?.Print(new PdfPrinterSettings(new System.Drawing.Printing.PrinterSettings()));
        }

        public Task PrintAttachments(IList<byte[]> documents)
        {
            var pdfviewer = new PdfViewer();
            var memoryStream = new MemoryStream();
            var outputFile = new MemoryStream();
            using (var processor = new PdfDocumentProcessor())
            {
                // The processor starts from an empty document in memoryStream, and each attachment
                // is appended in list order, so pages follow the order of documents.
                processor.CreateEmptyDocument(memoryStream);
                foreach (var doc in documents)
                {
                    memoryStream = new MemoryStream(doc);
                    processor.AppendDocument(memoryStream);
                }

                // The merged PDF is written to outputFile, which the viewer then displays.
                processor.SaveDocument(outputFile);
            }

            using (var viewer = new TemplatePrintViewer(outputFile)
            {
                WindowState = FormWindowState.Maximized
            })
            {
                viewer.ShowDialog();
            }

            // All the work above runs synchronously, so the returned task is already complete.
            return Task.CompletedTask;
        }

        private async Task<PdfViewer> GetPdfViewer(IList<TemplatePrintingDocument> documents)
        {
            if (!documents.FirstOrDefault().DocumentTypeHasManyReportsTemplates)
                _reportDataTypes = documents.Select(x => x.ReportDataType).Distinct().ToList();

            await CheckIfAllTypesHasTemplate();

            // Documents are grouped by DocumentNumberId so that each group shares one numbering
            // setting, and the results are concatenated in group order. Example: ids 4, 4, 9 give
            // two groups.
            var documentsForProcessing = documents.GroupBy(x => x.DocumentNumberId).Select(c => c.ToList()).ToList();
            var resultList = new List<TemplatePrintingDocument>();

            foreach (var processingDocuments in documentsForProcessing)
            {
                resultList.AddRange(await GetTemplateForDocumentsWithSameSettings(processingDocuments));
            }

            var pdfviewer = new PdfViewer();
            var memoryStream = new MemoryStream();
            var bytes = new List<byte[]>();

            try
            {
                // Documents without Obj are rendered on the server from their ids; if any document
                // has an Obj, all objects are sent as JSON instead.
                if (documents.All(x => x.Obj == null))
                {
                    if (resultList.All(x => x.DocumentTypeHasManyReportsTemplates))
                    {
                        // Each distinct non-zero template id is rendered once for all documents
                        // that list it. Example: DefaultTemplates [5, 7] on document 1 and [5] on
                        // document 2 give the calls (5, [1, 2]) and (7, [1]).
                        var templateList = resultList.SelectMany(x => x.DefaultTemplates).Distinct().ToList();
                        foreach (var id in templateList.Where(x => x != 0))
                        {
                            bytes.Add(await ClientProvider.Provide<IReportTemplateClient>(TimeSpan.FromMinutes(3)).PrepareGenerateReport(id, resultList.Where(x => x.DefaultTemplates.Contains(id)).Select(x => x.DocumentId).ToList()));
                        }
                    }
                    else
                    {
                        // Documents are grouped by their single template id. Example: templates 5,
                        // 5, 7 on documents 1, 2, 3 give the calls (5, [1, 2]) and (7, [3]).
                        var templateList = resultList.Select(x => x.DefaultReportTemplate).Distinct();
                        foreach (var id in templateList)
                        {
                            bytes.Add(await ClientProvider.Provide<IReportTemplateClient>(TimeSpan.FromMinutes(3)).PrepareGenerateReport(id,
                                resultList.Where(x => x.DefaultReportTemplate == id).Select(x => x.DocumentId).ToList()
                           ));
                        }
                    }
                }
                else
                {
                    // All objects, null ones included, go into one JSON array that is rendered
                    // with the first document's template.
                    var json = JsonConvert.SerializeObject(documents.Select(x => x.Obj).ToList());
                    bytes.Add(await ClientProvider.Provide<IReportTemplateClient>(TimeSpan.FromMinutes(3)).PrepareGenerateJson(
                       documents.FirstOrDefault().DefaultReportTemplate, json));
                }
            }
            catch (TaskCanceledException)
            {
                // Cancellation ends printing without a message; callers treat the null result as
                // nothing to print.
                return null;
            }
            catch (ApiException e)
            {
                // The API response body is kept as the inner exception's message, next to the
                // generic error text.
                MessageBoxHelper.ExceptionError(new WmsException(ErrorMessages.AnErrorOccurredWhileGeneratingThePDFProbablyInaccessibleFieldsAreUsed, new Exception(e.Content)));
                return null;
            }

            var outputFile = new MemoryStream();
            using (var processor = new PdfDocumentProcessor())
            {
                // Each PDF returned by the API is appended in request order, so the merged
                // document keeps that order.
                processor.CreateEmptyDocument(memoryStream);
                foreach (var doc in bytes)
                {
                    memoryStream = new MemoryStream(doc);
                    processor.AppendDocument(memoryStream);
                }

                processor.SaveDocument(outputFile);
            }

            pdfviewer.LoadDocument(outputFile);

            return pdfviewer;
        }

        public async Task<ICollection<ReportTemplateDto>> GetTemplates()
        {
            // Reads the cached template list and keeps the templates whose data type is in the
            // current filter.
            return (await ViewCache.GetReportTemplates()).Where(x => _reportDataTypes.Contains(x.ReportDataType)).ToList();
        }

        public async Task<List<TemplatePrintingDocument>> GetTemplateForDocumentsWithSameSettings(IList<TemplatePrintingDocument> documents)
        {
            var documentsWithTemplates = new List<TemplatePrintingDocument>();

            // Documents with DocumentNumberId 0 have no numbering setting and are skipped here.
            var documentNumbersId = documents.Where(x => x.DocumentNumberId != 0).Select(x => x.DocumentNumberId).ToList();
            var settings = new List<DocumentNumberSettingDto>();
            foreach (var id in documentNumbersId)
            {
                // One request is made per document, so a group of n documents with the same id
                // fetches the same setting n times.
                settings.Add(await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(id));
            }

            // Sorting by descending Priority makes every FirstOrDefault below pick the
            // highest-priority match.
            var templates = (await ViewCache.GetReportTemplates()).Where(x => _reportDataTypes.Contains(x.ReportDataType))
                .OrderByDescending(x => x.Priority).ToList();
            if (templates.FirstOrDefault() == null)
            {
                throw new WmsException(ErrorMessages.There_is_no_template_for_the_selected_document);
            }

            foreach (var doc in documents.Where(x => x.DocumentNumberId != 0))
            {
                var documentNumber = settings.FirstOrDefault(x => x.DocumentNumber.Id == doc.DocumentNumberId);
                // A template fixed on the numbering setting takes precedence over template
                // defaults; when the type has many templates, it is added to the list instead of
                // replacing a single id.
                if (documentNumber.DefaultReportTemplate != null)
                {
                    if (doc.DocumentTypeHasManyReportsTemplates)
                        doc.DefaultTemplates.Add(documentNumber.DefaultReportTemplate.Id);
                    else
                        doc.DefaultReportTemplate = documentNumber.DefaultReportTemplate.Id;
                }
                else
                {
                    if (doc.DocumentTypeHasManyReportsTemplates)
                    {
                        // Without a setting template, a many-template document gets every
                        // IsDefault template among the filtered types, or the highest-priority
                        // template when none is default.
                        doc.DefaultTemplates = templates.Where(x => _reportDataTypes.Contains(x.ReportDataType) && x.IsDefault).Select(x => x.Id).ToList();
                        if (!doc.DefaultTemplates.Any())
                            doc.DefaultTemplates.Add(templates.FirstOrDefault().Id);
                    }
                    else
                    {
                        // A single-template document takes the highest-priority IsDefault template
                        // of its own type, then the highest-priority template of that type, else
                        // 0. Example: type A templates with priority 3 (not default) and priority
                        // 1 (default) give the priority-1 template.
                        var template = templates.FirstOrDefault(x => x.ReportDataType == doc.ReportDataType && x.IsDefault);
                        doc.DefaultReportTemplate = template != null ? template.Id :
                            templates.FirstOrDefault(x => x.ReportDataType == doc.ReportDataType) != null ? templates.FirstOrDefault(x => x.ReportDataType == doc.ReportDataType).Id : 0;
                    }
                }

                // If nothing was assigned, the document's type must have some template; if it has
                // none, the exception aborts the whole call.
                if (!doc.DefaultTemplates.Any() && doc.DefaultReportTemplate == 0)
                {
                    if (templates.FirstOrDefault(x => x.ReportDataType == doc.ReportDataType) == null)
                    {
                        throw new WmsException(ErrorMessages.There_is_no_template_for_the_selected_document);
                    }

                    doc.DefaultReportTemplate = templates.FirstOrDefault(x => x.ReportDataType == doc.ReportDataType).Id;
                }

                documentsWithTemplates.Add(doc);
            }

            // Reached when every document has DocumentNumberId 0; all documents are then given
            // templates from the template defaults alone.
            if (!documentsWithTemplates.Any())
            {
                documentsWithTemplates = documents.ToList();
                foreach (var documentsWithTemplate in documentsWithTemplates)
                {
                    var template = templates.FirstOrDefault(x => x.ReportDataType == documentsWithTemplate.ReportDataType && x.IsDefault);
                    if (template == null)
                    {
                        template = templates.FirstOrDefault(x => x.ReportDataType == documentsWithTemplate.ReportDataType);
                    }

                    if (documentsWithTemplate.DocumentTypeHasManyReportsTemplates && !documentsWithTemplate.DefaultTemplates.Any())
                    {
                        documentsWithTemplate.DefaultTemplates = templates.Where(x => _reportDataTypes.Contains(x.ReportDataType) && x.IsDefault).Select(x => x.Id).ToList();
                        if (!documentsWithTemplate.DefaultTemplates.Any())
                            documentsWithTemplate.DefaultTemplates.Add(templates.FirstOrDefault().Id);
                    }

                    // When the document's type has no template, this falls back to the
                    // highest-priority template of any filtered type.
                    if (documentsWithTemplate.DefaultReportTemplate == 0)
                        documentsWithTemplate.DefaultReportTemplate = template == null ? templates.FirstOrDefault().Id : template.Id;
                }
            }

            return documentsWithTemplates;
        }

        private async Task CheckIfAllTypesHasTemplate()
        {
            // The filter is copied so that removing covered types leaves _reportDataTypes intact.
            var types = _reportDataTypes.ToList();
            var templateTypes = (await ViewCache.GetReportTemplates()).Select(x => x.ReportDataType).Distinct().ToList();
            var common = _reportDataTypes.Intersect(templateTypes).ToList();

            // Only types with no cached template remain. Example: filter [A, B, C] with templates
            // only for A leaves [B, C], shown as their descriptions joined by a comma and a space.
            types.RemoveAll(x => common.Contains(x));
            if (types.Any())
            {
                var typesNames = string.Empty;
                var isFirstLoop = true;
                foreach (var type in types)
                {
                    if (isFirstLoop)
                    {
                        typesNames += type.ToDescription();
                        isFirstLoop = false;
                    }
                    else
                    {
                        typesNames += $", {type.ToDescription()}";
                    }
                }

                var dialogResult = MessageBoxHelper.Question(string.Format(Resources.Messages.There_are_no_print_templates_for_the_selected_documents_0_do_you_want_to_download_them_now, typesNames));
                if (dialogResult == DialogResult.Yes)
                {
                    using (var dialog = new ReportTemplateSynchronizeDialogView())
                    {
                        dialog.StartPosition = FormStartPosition.CenterScreen;
                        dialog.ShowDialog();
                        if (dialog.Synchronized)
                        {
                            // The cache is cleared only when the dialog reports a completed
                            // synchronisation.
                            ViewCache.ClearReportsTemplates();
                        }
                    }
                }
            }
        }
    }
}
