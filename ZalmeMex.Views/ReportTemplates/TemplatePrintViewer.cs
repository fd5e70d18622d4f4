/*
 * Both public constructors chain to the private one, which lays out the form and adds the PDF
 * viewer below the print button. In document mode, nothing loads until the form is shown: the
 * template list is fetched then, and selecting a template raises the edit-value change, which asks
 * the server to render every document with it and loads the returned PDF. In PDF mode the template
 * picker is hidden and the given stream is shown directly. Print always sends whatever the viewer
 * currently holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPdfViewer;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.ReportTemplates
{
    /// <summary>
    /// Print preview of documents. With documents, the user picks one of the templates of the
    /// given data types (the default one first) and the server renders the documents with it;
    /// with a ready PDF, the PDF is shown as it is.
    /// </summary>
    public partial class TemplatePrintViewer : BaseDialogView
    {
        private readonly PdfViewer _pdfViewer;
        private readonly ICollection<ReportDataType> _reportDataTypes;
        private readonly IList<TemplatePrintingDocument> _documents;

        public TemplatePrintViewer(ICollection<ReportDataType> reportDataTypes, IList<TemplatePrintingDocument> documents) : this()
        {
            _reportDataTypes = reportDataTypes;
            _documents = documents;
            // The template fetch starts only once the form has been displayed.
            Shown += OnShownLoadTemplates;
        }

        public TemplatePrintViewer(Stream pdf) : this()
        {
            labelControlTemplate.Visible = false;
            lookUpEditTemplate.Visible = false;
            // Rewinds the stream so the viewer reads from the start, even when the caller has just
            // written the PDF and left the position at the end.
            pdf.Position = 0;
            _pdfViewer.LoadDocument(pdf);
        }

        private TemplatePrintViewer()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            // EditValue holds the whole template object, which the change handler relies on, while
            // the list shows only its Name.
            lookUpEditTemplate.Properties.DisplayMember = nameof(ReportTemplateDto.Name);

            // At design size, the button bottom is 42 + 28 = 70, so the viewer starts at y 78 and
            // ends at 678, and the form grows to a client height of 690.
            _pdfViewer = new PdfViewer
            {
                Location = new System.Drawing.Point(12, simpleButtonPrint.Bottom + 8),
                Size = new System.Drawing.Size(ClientSize.Width - 24, 600),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            Controls.Add(_pdfViewer);
            ClientSize = new System.Drawing.Size(ClientSize.Width, _pdfViewer.Bottom + 12);
        }

        private async void OnShownLoadTemplates(object sender, EventArgs e)
        {
            try
            {
                // Sorting by IsDefault descending puts default templates (true) first. When no
                // template matches, FirstOrDefault gives null and no PDF is requested.
                var templates = (await ViewCache.GetReportTemplates())
                    .Where(x => _reportDataTypes.Contains(x.ReportDataType))
                    .OrderByDescending(x => x.IsDefault)
                    .ToList();
                lookUpEditTemplate.Properties.DataSource = templates;
                lookUpEditTemplate.EditValue = templates.FirstOrDefault();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async void LookUpEditTemplateOnEditValueChanged(object sender, EventArgs e)
        {
            // A null or non-template value is ignored, so clearing the selection leaves the last
            // PDF in place.
            if (!(lookUpEditTemplate.EditValue is ReportTemplateDto template))
            {
                return;
            }

            try
            {
                // All document ids go in one request, with a three-minute timeout to allow for
                // rendering.
                var pdf = await ClientProvider.Provide<IReportTemplateClient>(TimeSpan.FromMinutes(3))
                    .PrepareGenerateReport(template.Id, _documents.Select(x => x.DocumentId).ToList());
                _pdfViewer.LoadDocument(new MemoryStream(pdf));
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonPrintOnClick(object sender, EventArgs e)
        {
            _pdfViewer.Print();
        }
    }
}
