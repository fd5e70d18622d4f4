/*
 * Reads supplier or recipient rows from a spreadsheet the user picks and sends each one to the
 * matching API client. Header names are mapped to DTO properties, the first sheet is read into a
 * list, and every row is imported in turn. The Mode property decides which client receives the
 * rows. Successes and failures are counted, logged in the memo, shown in the read-only fields and
 * summed up in a toast.
 */
using System.Linq;
using Npoi.Mapper;

namespace ZalmeMex.Views.Recipient {
    public partial class ImportSupplierRecipientDialogView : ZalmeMex.Views.BaseViews.BaseDialogView {

        /// <summary>
        /// Picks the client used for each row in the import handler, so it must be Supplier or
        /// Recipient before the import button is clicked.
        /// </summary>
        public Mode Mode { get; set; }

        public ImportSupplierRecipientDialogView() {
            InitializeComponent();
        }

        #region Event Handlers

        private async void SimpleButtonImportClick(object sender, System.EventArgs e) {
            using var fileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            // These counters live outside the dialog check so the toast can still show zero errors
            // when the user cancels.
            var success = 0;
            var fail = 0;
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // Collects one line per row, plus the full exception text for failures, and is
                // written to the log box only after the loop ends.
                var memo = string.Empty;
                var importer = new Npoi.Mapper.Mapper(fileDialog.FileName);
                // Each call binds a spreadsheet column header to a DTO property; these must all be
                // registered before Take reads the rows.
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Kod", x => x.Reference);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Kod zewnętrzny", x => x.ExternalReference);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Numer GLN/ILN", x => x.GlnIln);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Nazwa linia 1", x => x.NameLine1);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Nazwa linia 2", x => x.NameLine2);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Osoba kontaktowa", x => x.PersonOnDocuments);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Adres e-mail", x => x.Mail);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Login", x => x.Login);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Uwagi", x => x.UserComment);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Ulica", x => x.Street);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Kod pocztowy", x => x.PostalCode);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Miasto", x => x.City);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Kraj", x => x.Country);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("NIP", x => x.Nip);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Telefon", x => x.Phone);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Fax", x => x.Fax);
                _ = importer.Map<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>("Numer konta", x => x.BankAccount);
                // Reads the sheet at index 0, unwraps each row object to its DTO through Value,
                // and builds the whole list before any import starts.
                var results = importer.Take<ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto>(0, 10).Select(x => x.Value).ToList();
                // Rows are awaited one at a time, so log lines follow sheet order and one failing
                // row does not stop the rest.
                foreach (var importDto in results) {
                    switch (Mode) {
                        case Mode.Supplier:
                            try {
                                // The client is resolved again for every row and not cached.
                                await ClientProvider.Provide<ZalmeMex.Api.Client.Interfaces.ISupplierClient>().Import(importDto);
                                success++;
                                memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + importDto.Reference + "\r\n";
                            }
                            catch (System.Exception exception) {
                                fail++;
                                memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + importDto.Reference + "\r\n";
                                // Appends the exception's full ToString output, stack trace
                                // included, after the row's error line.
                                memo += exception + "\r\n";
                            }
                            break;
                        case Mode.Recipient:
                            try {
                                await ClientProvider.Provide<ZalmeMex.Api.Client.Interfaces.IRecipientClient>().Import(importDto);
                                success++;
                                memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + importDto.Reference + "\r\n";
                            }
                            catch (System.Exception exception) {
                                fail++;
                                memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + importDto.Reference + "\r\n";
                                memo += exception + "\r\n";
                            }
                            break;
                        default:
                            // Any other Mode throws on the first row, outside the per-row catch,
                            // so the counters and log are not shown and the toast is not pushed;
                            // an empty sheet never reaches this case.
                            throw new System.ArgumentOutOfRangeException();
                    }
                }

                memoEditLog.Text = memo;
                textEditSuccess.Text = success.ToString();
                textEditFail.Text = fail.ToString();
            }
            // Runs after a cancel as well and then reports zero errors.
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// Hands the template's web address straight to Process.Start when the button is clicked.
        /// </summary>
        private void simpleButtonDownloadTemplate_Click(object sender, System.EventArgs e) => System.Diagnostics.Process.Start("http://vendor.example/downloads/wms/WMS-Import-Supplier-Recipient.xls");

        #endregion
    }
}
