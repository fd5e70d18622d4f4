/*
 * Builds shipping documents from an Excel sheet for one chosen recipient. Import reads rows
 * through a column-header mapper and resolves each row's shipping address and material through API
 * clients. It groups the resulting positions by address and, only if no row failed, sends one
 * document per address in a single CreateMany call. Error and Success add to the shared _memoText,
 * which RefreshMemo copies into memoEditError once the run ends.
 */
using Npoi.Mapper;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    public partial class ImportMultilocationOrderDialogView : BaseEditView<ShippingDocumentDto>
    {
        /// <summary>
        /// Results log for the dialog; it is only ever appended to, so text from earlier import
        /// runs stays visible after later ones.
        /// </summary>
        private string _memoText = string.Empty;

        public ImportMultilocationOrderDialogView()
        {
            InitializeComponent();
            Text = Resources.Captions.OrderImportFromMSExcelFile;
        }

        protected async override System.Threading.Tasks.Task InitializeViewAsync()
        {
            // The planned date starts at the current time and feeds both PlannedDate and IssueDate
            // of every created document.
            this.Context = this.GetType().ToString();
            this.InitRecipientList();
            this.memoEditError.Text = string.Empty;
            dateEditPlannedDate.EditValue = DateTime.Now;
        }

        public RecipientDto Recipient { get; set; }

        private async System.Threading.Tasks.Task Import()
        {            
            // A recipient is required because address and material lookups are scoped to it; this
            // early return leaves the memo unchanged.
            if (Recipient == null)
            {
                Helpers.MessageBoxHelper.Warning(Resources.ErrorMessages.RecipientCannotBeEmpty);
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Filter = Resources.Captions.ExcelFiles,
                Title = Resources.Captions.SelectingFileToImport
            };
            
            bool error = false;
            // Groups positions by the address object the lookup returns, so each distinct key
            // becomes one shipping document.
            var positions = new System.Collections.Generic.Dictionary<ShippingAddressDto, System.Collections.Generic.ICollection<ShippingDocumentPositionDto>>();

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.List<ImportData> importedData;
                try
                {
                    var mapper = new Mapper(openFileDialog.FileName);

                    // Binds four sheet column headers to ImportData properties; a renamed header
                    // in the file leaves that property unset.
                    mapper.Map<ImportData>("Adres dostawy", x => x.ShippingAddressReference);
                    mapper.Map<ImportData>("Kod odbiorcy", x => x.RecipientMaterialReference);
                    mapper.Map<ImportData>("Kod materiału", x => x.MaterialReference);
                    mapper.Map<ImportData>("Ilość", x => x.Quantity);

                    // Reads rows from sheet index 0 and keeps only the mapped objects.
                    importedData = mapper.Take<ImportData>(0, 10).Select(x => x.Value).ToList();
                }
                catch (Exception ex)
                {
                    // A file that cannot be opened or mapped is logged, and the method returns
                    // before any lookup is made.
                    Error(ex.Message);
                    RefreshMemo();
                    return;
                }
                // Carries the last non-empty address down to following rows. For example, rows (A,
                // 2), ("", 3), ("", x), ("", 1) give two positions for A: the unparseable "x"
                // clears the carry and is skipped, so the final row has no address and is ignored
                // without an error.
                var currentAddressReference = string.Empty;
                foreach (var importedItem in importedData)
                {
                    decimal quantity;
                    // Quantity is parsed with the current culture's decimal rules; a blank or
                    // non-numeric cell ends the current address block.
                    if (!decimal.TryParse(importedItem.Quantity, out quantity))
                    {
                        currentAddressReference = string.Empty;
                        continue;
                    }

                    // Rows with neither their own nor a carried address are dropped silently.
                    if (!string.IsNullOrEmpty(importedItem.ShippingAddressReference) || !string.IsNullOrEmpty(currentAddressReference))
                    {
                        if (string.IsNullOrEmpty(importedItem.ShippingAddressReference))
                            importedItem.ShippingAddressReference = currentAddressReference;
                        else
                            currentAddressReference = importedItem.ShippingAddressReference;                        

                        ShippingAddressDto shippingAddress;
                        MaterialDto materialDto;

                        try
                        {
                            shippingAddress = await ShippingAddressHelper.FindByReference(Recipient, importedItem.ShippingAddressReference);
                        }
                        catch (Exception ex)
                        {
                            Error(ex.Message);
                            // A failed lookup marks the whole import as failed but keeps checking
                            // later rows, so every bad row is reported in one pass.
                            error = true;
                            continue;
                        }

                        try
                        {
                            // Looks up one material for the recipient by trying both the
                            // recipient's code and the material code against reference and
                            // external reference. ThrowException makes a failed lookup land in the
                            // catch below.
                            materialDto = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto()
                            {
                                ThrowException = true,
                                RecipientId = Recipient.Id,
                                FilterList = new System.Collections.Generic.List<string> { importedItem.RecipientMaterialReference, importedItem.MaterialReference },
                                SearchExternalReference = true,
                                SearchReference = true
                            });
                        }
                        catch (Exception ex)
                        {
                            Error(ex.Message);
                            error = true;
                            continue;
                        }                        

                        if (!positions.ContainsKey(shippingAddress))
                            positions.Add(shippingAddress, new System.Collections.Generic.List<ShippingDocumentPositionDto>());

                        positions[shippingAddress].Add(new ShippingDocumentPositionDto()
                        {
                            Material = materialDto,
                            PlannedQuantity = quantity,
                            TaxRate = materialDto.TaxRate,
                            Unit = materialDto.Unit
                        });
                    }
                }


                // All-or-nothing: a single failed row means no documents are created at all.
                if (!error)
                {
                    var shippingDocuments = new System.Collections.Generic.List<ShippingDocumentDto>();

                    foreach (var item in positions)
                    {
                        shippingDocuments.Add(new ShippingDocumentDto()
                        {
                            ExternalOrder = textEditOrderNumber.Text,
                            UserComment = memoEditDetails.Text,
                            Recipient = Recipient,
                            ShippingAddress = item.Key,
                            Positions = item.Value,
                            PlannedDate = dateEditPlannedDate.DateTime,
                            IssueDate = dateEditPlannedDate.DateTime,
                            DocumentType = ZalmeMex.Common.Enums.Shipping.ShippingDocumentType.WZ
                        });
                    }

                    try
                    {
                        // With no errors and no positions, for example when no row had a parseable
                        // quantity, a blank-sheet error is reported instead of calling the API.
                        if (shippingDocuments.Any())
                        {
                            // The returned string is appended to the success message as the
                            // numbers of the created documents.
                            var docsStr = await ClientProvider.Provide<IShippingDocumentClient>().CreateMany(shippingDocuments);
                            Success(Resources.Captions.OrdersHaveBeenAddedCorrectlyWithTheNumbers_ + docsStr);
                        }
                        else                        
                            Error(Resources.ErrorMessages.ImportError_ABlankSheet_CheckTheNumberOfSheets);                        
                    }
                    catch (Exception ex)
                    {
                        Error(ex.Message);                        
                    }
                }
            }

            // Runs even when the file dialog is cancelled, so the memo always shows the
            // accumulated log.
            RefreshMemo();
        }

        private void Error(string message)
        {
            // Each entry ends in CRLF, so entries appear one per line in the memo.
            _memoText = $"{_memoText}{Resources.Captions.Error}: {message}\r\n";
        }

        private void Success(string message)
        {
            _memoText = $"{_memoText}{message}\r\n";
        }

        private void RefreshMemo()
        {
            memoEditError.Text = _memoText;
        }
        
        private async void simpleButtonReadFile_Click(object sender, EventArgs e)
        {
            await this.Import();
        }

        private void simpleButtonDownloadTemplate_Click(object sender, EventArgs e)
        {
            Process.Start("http://downloads.example/wms/WMS-Import-Multiple-Orders.xls");
        }

        private async void buttonEditRecipient_Click(object sender, EventArgs e)
        {
            // Stores the picked recipient both in the property used by Import and in the editor
            // that displays it.
            buttonEditRecipient.EditValue = Recipient = await GetRecipient();
        }

        /// <summary>
        /// Holds one mapped sheet row; Quantity stays a string so that a bad cell is skipped by
        /// TryParse in Import rather than by the mapper.
        /// </summary>
        private class ImportData
        {
            public string ShippingAddressReference { get; set; }
            public string RecipientMaterialReference { get; set; }
            public string MaterialReference { get; set; }
            public string Quantity { get; set; }

            public override string ToString()
            {
                return $"ShippingAddressReference: {ShippingAddressReference}, RecipientMaterialReference: {RecipientMaterialReference}, MaterialReference: {MaterialReference}, Quantity: {Quantity}";
            }
        }
    }
}
