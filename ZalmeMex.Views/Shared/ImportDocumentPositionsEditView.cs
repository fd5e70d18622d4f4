/*
 * Lets the user pick an Excel file, reads its first sheet into rows of text cells by fixed header
 * text, looks up each row's material through the material client and collects the resulting
 * document positions in Result. One log line per row goes into the read-only memo. The file
 * button's click handler drives the whole flow: file dialog, then Import, with any exception that
 * escapes shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Reads document positions from an Excel file: material code (or external code), quantity, net price and remarks. Result holds the positions read; each row is logged.
    /// </summary>
    public partial class ImportDocumentPositionsEditView : BaseEditView<EmptyEntityDto>
    {
        public ImportDocumentPositionsEditView()
        {
            InitializeComponent();
            Text = ZalmeMex.Resources.Captions.Import;
        }

        public RecipientDto Recipient { get; set; }

        /// <summary>
        /// Starts as an empty list, so a caller reading it before any import gets no positions
        /// rather than null.
        /// </summary>
        public List<DocumentPosition> Result { get; private set; } = new List<DocumentPosition>();

        /// <summary>
        /// This handler is async void, so nothing awaits it; the catch below is what keeps an
        /// import exception from surfacing unhandled on the UI thread.
        /// </summary>
        private async void ButtonEditFileOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The path is shown before importing, so it stays visible even when the import
                // then fails.
                buttonEditFile.EditValue = dialog.FileName;
                try
                {
                    await Import(dialog.FileName);
                }
                catch (Exception exception)
                {
                    MessageBoxHelper.ExceptionError(exception);
                }
            }
        }

        private async Task Import(string fileName)
        {
            // Reset first, so a second import never mixes in positions from an earlier file.
            Result = new List<DocumentPosition>();
            var importer = new Mapper(fileName);
            importer.Map<ImportData>("Materiał (kod)", x => x.Reference);
            importer.Map<ImportData>("Materiał (kod zewnętrzny)", x => x.ExternalReference);
            importer.Map<ImportData>("Ilość", x => x.Quantity);
            importer.Map<ImportData>("Cena netto", x => x.SingleUnitPrice);
            importer.Map<ImportData>("Uwagi", x => x.Remarks);
            // Take(0) reads the first sheet, and Value unwraps each mapped row object.
            var rows = importer.Take<ImportData>(0).Select(x => x.Value).ToList();

            foreach (var row in rows)
            {
                MaterialDto material;
                try
                {
                    material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
                    {
                        ThrowException = true,
                        FilterList = new List<string> { row.Reference, row.ExternalReference },
                        SearchExternalReference = true,
                        SearchReference = true
                    });
                }
                catch (Exception exception)
                {
                    // A failed lookup only logs its message and skips the row, so the remaining
                    // rows still import.
                    Log(exception.Message);
                    continue;
                }

                // An empty or unparsable cell leaves quantity at 0; parsing uses the current
                // culture.
                decimal.TryParse(row.Quantity, out var quantity);
                // A blank or unparsable price cell falls back to the material's own NetUnitPrice.
                var position = new DocumentPosition
                {
                    Material = material,
                    Quantity = quantity,
                    SingleUnitPrice = decimal.TryParse(row.SingleUnitPrice, out var price) ? price : material.NetUnitPrice,
                    TaxRate = material.TaxRate,
                    Remarks = row.Remarks
                };
                Result.Add(position);
                Log(ZalmeMex.Resources.Messages.ImportedCorrectly_ + position);
            }
        }

        /// <summary>
        /// The cells are read as text and converted afterwards.
        /// </summary>
        private class ImportData
        {
            public string Reference { get; set; }

            public string ExternalReference { get; set; }

            public string Quantity { get; set; }

            public string SingleUnitPrice { get; set; }

            public string Remarks { get; set; }
        }

        private void Log(string message)
        {
            // Appends rather than replaces, so the log keeps lines from earlier imports.
            memoEditLog.Text += message + Environment.NewLine;
        }
    }
}
