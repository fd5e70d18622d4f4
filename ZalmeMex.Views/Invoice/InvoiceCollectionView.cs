/*
 * Lists sales documents (invoices, proformas, advance invoices and fiscal receipts) in a
 * master/detail DevExpress grid and publishes ribbon commands that add, edit, clone, correct,
 * remove, pay, print, export, attach and email them. The constructor hands the designer-built grid
 * and binding source to a data helper that loads the list; the MasterRow handlers fetch a
 * document's positions from the invoice client only when its row is expanded. Most commands read
 * the selection through Current or CurrentList, open a host from GetHostForInvoiceEdit, and on OK
 * either pass the edited DTO to DataHelper.AddItem or refresh the list. Print, attachment and
 * email actions take an optional invoice, so one method serves both a ribbon click (which uses the
 * selection) and a button inside the edit host (which uses the edited document).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Invoice
{
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.PrintoutOfAttachments)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.MalaKsiegowosc)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.InvoicesDocument, "Invoice16", 60, "Sales_documents")]
    [MainViewGroup(Common.Customization.Group.ExteriorDocument, Common.Customization.Group.None)]
    [RequiredLicence(LicenceType.None)]
    public partial class InvoiceCollectionView : BaseView
    {
        /// <summary>
        /// Expression-bodied, so every use reads the grid selection again instead of caching it; a
        /// read before and a read after DataHelper.RefreshCurrentList can therefore return
        /// different objects.
        /// </summary>
        InvoiceDto Current => documentsGridView.GetSelectedItem<InvoiceDto>();
        /// <summary>
        /// The documents view allows multi-select, so remove, export, template print and attachment
        /// printing act on this whole set, while the single-document commands use Current.
        /// </summary>
        IEnumerable<InvoiceDto> CurrentList => documentsGridView.GetSelectedItems<InvoiceDto>();

        /// <summary>
        /// Limited to the four report data types passed in the constructor; the three template
        /// print commands and their edit-host buttons go through it.
        /// </summary>
        ReportTemplateHelper _reportTemplateHelper;

        public InvoiceCollectionView()
        {
            // Must run first: the lines below use documentsGridView, invoiceBindingSource and
            // positionsGridView, which only exist after this call.
            InitializeComponent();

            // Set before the helper is built because the helper receives DefaultGridView as an
            // argument.
            DefaultGridView = documentsGridView;
            // The helper gets the view, the invoice filter type, the grid, the binding source and
            // two callbacks; its AddItem and RefreshCurrentList are what every command below uses
            // to update the list.
            DataHelper = new InvoiceDataHelper(this, FilterType.Invoice, DefaultGridView, invoiceBindingSource, SetPositionCount, LoadDefaultGridLayout);

            // Covers invoices, proformas, fiscal receipts and prepayments, matching the document
            // kinds this view lists.
            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
                {
                    ReportDataType.Invoice,
                    ReportDataType.Proforma,
                    ReportDataType.FiscalReceipt,
                    ReportDataType.Prepayment
                }
            );
            // Row search matches on Number; nameof keeps the column name tied to the DTO property.
            RowSearchColumnName = nameof(InvoiceDto.Number);

            // Applies row numbering to the detail view of positions, not to the documents view.
            SetGridRowNumber(positionsGridView);
        }

        /// <summary>
        /// Raised when a master row is expanded; fills the detail level with the positions the
        /// invoice client returns for that row's invoice Id.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative handles belong to grid service rows such as the auto-filter row, which have
            // no InvoiceDto behind them.
            if (e.RowHandle < 0)
            {
                return;
            }
            // Without the InvoicesSearch right the detail is left without a child list.
            if (!DoesUserHaveRight(RightEnum.InvoicesSearch, true))
            {
                return;
            }
            var invoiceDto = documentsGridView.GetRow<InvoiceDto>(e.RowHandle);
            // The positions call is passed as a pending task; FetchMasterRowChildren handles
            // filling the detail from it.
            this.FetchMasterRowChildren<InvoicePositionDto>(e, ClientProvider.Provide<IInvoiceClient>().Positions(invoiceDto.Id));
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only negative handles count as empty, so every data row shows an expand button even
            // before its positions are known; expanding it is what triggers the fetch in
            // OnMasterRowGetChildList.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Must stay in step with the single "Positions" level node the designer adds to
            // gridControl.LevelTree.
            e.RelationCount = 1; // Each row contains only one master/detail relationship
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The tab caption comes from the resource string; since OnMasterRowGetLevelDefaultView
            // hands over positionsGridView directly, the detail does not depend on this name
            // matching the designer's level node.
            e.RelationName = Resources.Captions.DocumentItems;
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsGridView;
        }


        //********************************
        //***********COMMANDS*************
        //********************************
        #region Commands

        #region Ksiegowosc
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Add_document", "Add", Right = RightEnum.InvoicesAdd, WmsAction = WmsActions.InvoiceAddDocument)]
        private async Task AddInvoiceCommand()
        {
            // edit is false, so the host gets the receipt button and all invoice buttons as well
            // as the payment button.
            var form = GetHostForInvoiceEdit();

            // A new document starts as a plain invoice with all three dates set to now and the
            // default currency from the view cache.
            form.DataSource = new InvoiceDto()
            {
                PaymentTime = DateTime.Now,
                ServiceTime = DateTime.Now,
                IssueTime = DateTime.Now,
                InvoiceType = InvoiceType.Invoice,
                Currency = await ViewCache.GetDefaultCurrencyAsync()
            };

            // Nothing is saved unless the dialog returns OK; AddItem receives the host's
            // DataSource as the edit view left it.
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, WmsActions.InvoiceAddDocument, "AddInvoiceFromShipping", "AddFromShipment48", Right = RightEnum.InvoicesAddAdvanceInvoice)]
        private async Task AddInvoiceFromShippingCommand()
        {
            // With no selection the null-conditional yields null, which is not true, so the
            // command proceeds; only an already-corrected selected document stops it.
            if (Current?.IsCorrected == true)
            {
                MessageBoxHelper.Warning(Messages.ACorrectionHasAlreadyBeenCreatedForTheSelectedDocument);
                return;
            }

            var form = new FinishedShippingListDialogView() { StartPosition = FormStartPosition.CenterScreen };

            if (form.ShowDialog() == DialogResult.OK)
            {
                // OK with no checked document shows a warning and opens no editor.
                if (form.CheckedDocuments.Count == 0)
                {
                    MessageBoxHelper.Warning("Nie wybrano żadnego dokumentu.");
                    return;
                }

                // InvoiceHelper merges all checked shipping documents into one new invoice.
                var invoice = await InvoiceHelper.GetFromShippingDocuments(form.CheckedDocuments);

                var invoiceEditView = GetHostForInvoiceEdit();
                invoiceEditView.DataSource = invoice;

                if (await invoiceEditView.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(invoiceEditView.DataSource);
                }
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, WmsActions.InvoiceAddDocument, "Issue_another_advance_or_final_invoice", "AddPrepayment", Right = RightEnum.InvoicesAddAdvanceInvoice)]
        private async Task AddPrepaymentInvoice()
        {
            // Both checks are needed: the new document is built from the selected advance
            // invoice's data.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            if (Current.InvoiceType != InvoiceType.AdvanceInvoice)
            {
                MessageBoxHelper.Info(Messages.To_issue_an_advance_or_final_invoice_you_must_mark_the_advance_invoice);
                return;
            }

            var form = GetHostForInvoiceEdit();

            // Chains the new advance invoice to the selected one through PreviousAdvance and
            // carries over its recipient, currency and service time; only the issue time is set to
            // now.
            form.DataSource = new InvoiceDto
            {
                PreviousAdvance = Current,
                IssueTime = DateTime.Now,
                ServiceTime = Current.ServiceTime,
                InvoiceType = InvoiceType.AdvanceInvoice,
                Recipient = Current.Recipient,
                Currency = Current.Currency
            };

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Edit_document", "Edit", Right = RightEnum.InvoicesEdit)]
        private async Task EditInvoiceCommand()
        {
            // Guards against running with nothing selected before Current is dereferenced below.
            ValidationHelper.ValidateNotNull(Current);
            // The list is reloaded before Current is read again, so the editor opens on the row as
            // it is now stored rather than as first loaded.
            await DataHelper.RefreshCurrentList(true);

            // Passing true makes the host's buttons depend on the selected document's type.
            var form = GetHostForInvoiceEdit(true);
            form.DataSource = Current;
            // EditingMode marks an existing document; on OK the list is only refreshed, because
            // there is nothing new to add.
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "CloneDocument", "Copy48", Right = RightEnum.InvoicesClone)]
        private async Task CloneInvoiceCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            // The copy is checked rather than Current, but both share the same InvoiceType, so
            // correction invoices are refused either way.
            var cloned = Current.Clone();

            if (cloned.InvoiceType == InvoiceType.CorrectionInvoice)
            {
                MessageBoxHelper.Warning(ErrorMessages.CannotCopyCorrectionInvoice);
                return;
            }

            // The host is disposed when the method returns, whatever the dialog result.
            using var form = GetHostForInvoiceEdit();

            // Positions are loaded from the server by the source Id and put on the copy.
            cloned.Positions = await ClientProvider.Provide<IInvoiceClient>().Positions(Current.Id); ;
            // Attributes are cleared first and rebuilt only when the source has some; otherwise
            // the copy keeps null.
            cloned.Attributes = null;

            if (Current.Attributes != null && Current.Attributes.Any())
            {
                cloned.Attributes = new List<ServiceInterfaces.AttributeService.AttributeValueDto>();

                // The source's own attribute objects are reused; zeroing Id and DocumentId makes
                // them unsaved values for the copy, and these changes are also visible through
                // Current.
                foreach (var attribute in Current.Attributes)
                {
                    attribute.DocumentId = 0;
                    attribute.Id = 0;
                    cloned.Attributes.Add(attribute);
                }
            }

            form.DataSource = cloned;
            // All dates restart at now, and EditingMode false makes OK add the copy as a new
            // document.
            form.DataSource.IssueTime = DateTime.Now;
            form.DataSource.ServiceTime = DateTime.Now;
            form.DataSource.PaymentTime = DateTime.Now;
            form.EditingMode = false;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Delete_document", "Remove", Right = RightEnum.InvoicesRemove)]
        private async Task RemoveInvoiceCommand()
        {
            // Only the focused row is checked, but the delete below runs for every selected row.
            ValidationHelper.ValidateNotNull(Current);

            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItems) == DialogResult.Yes)
            {
                // Deletes start together and are awaited as a group; if any one fails,
                // Task.WhenAll rethrows and the refresh and toast are skipped.
                var list = new List<Task>();

                foreach (var item in CurrentList)
                {
                    list.Add(ClientProvider.Provide<IInvoiceClient>().Delete(item.Id));
                }

                await Task.WhenAll(list);

                await DataHelper.RefreshCurrentList();

                // The toast adds the reminder about document numbering after a successful removal.
                PushToastMessage($"{Captions.ItemRemovedProperly} {Messages.RememberAboutChangingNumber}");
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "SetPayment", "Money", Right = RightEnum.InvoicesAdd)]
        private async Task SetInvoiceAmountPaidCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Nulls become 0 on the row object itself, because the form constructor below needs
            // plain values through .Value.
            Current.GrossValueInCurrency ??= 0;
            Current.AmountPaid ??= 0;

            // For example, gross 1230.00 with AmountPaid null opens the form showing 1230.00 due
            // and 0 paid.
            var form = new SetPaidAmountForm(Current.Number, Current.GrossValueInCurrency.Value, Current.AmountPaid.Value, Current.Currency.Symbol) { StartPosition = FormStartPosition.CenterScreen };

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The server stores the amount entered in the form, then the list is reloaded to
                // show it.
                await ClientProvider.Provide<IInvoiceClient>()
                    .SetInvoiceAmountPaid(Current.Id, form.AmountPaid);
                await DataHelper.RefreshCurrentList();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "PrintReceipt", "ReceiptPrinter48", Right = RightEnum.InvoicesAdd)]
        private async Task PrintReceiptCommand(InvoiceDto invoice = null, Control invoker = null)
        {
            // A ribbon click passes no invoice and falls back to Current; the edit-host button
            // passes the edited document; in both cases the document is reloaded from the server
            // by Id.
            if (invoice == null)
            {
                invoice = await ClientProvider.Provide<IInvoiceClient>().FindInvoiceById(Current.Id);
            }
            else
            {
                invoice = await ClientProvider.Provide<IInvoiceClient>().FindInvoiceById(invoice.Id);
            }
            // Printing needs the document fully paid: gross 100.00 with 99.99 paid is refused; two
            // null values compare equal in C#, so they pass.
            if (invoice.GrossValueInCurrency != invoice.AmountPaid)
            {
                MessageBoxHelper.Warning(ErrorMessages.The_receipt_has_not_been_paid_printing_is_not_possible);
                return;
            }

            // The refresh comes after the payment check and before the type check.
            await DataHelper.RefreshCurrentList(true);

            if (invoice.InvoiceType != InvoiceType.FiscalReceipt)
            {
                MessageBoxHelper.Info(Messages.The_selected_option_is_only_possible_for_an_fiscal_receipt);
                return;
            }

            // An already printed receipt is printed again only after the user confirms.
            if (invoice.FiscalReceipt && MessageBoxHelper.Question(Messages.The_fiscal_receipt_has_already_been_printed_Do_you_want_to_print_the_receipt_again) == DialogResult.No)
            {
                return;
            }

            // Positions are fetched only when the reloaded document carries none.
            invoice.Positions ??= await ClientProvider.Provide<IInvoiceClient>().Positions(invoice.Id);

            // The local setting chooses the path: this protocol type prints here and reports
            // success or failure; any other protocol type hands the receipt to InvoiceHelper with
            // no result checked.
            if (LocalSettings.Read().FiscalPrinterProtocolType == FiscalPrinterProtocolType.PosnetRecoveryProtocol)
            {
                var result = FiscalPrinterHelper.PrintFiscalReceipt(invoice);

                if (result)
                {
                    MessageBoxHelper.Info(Messages.Receipt_printed_correctly);
                    // After a successful print the server records the receipt as printed; the flag
                    // is also set on the selected row so the grid shows it before the refresh
                    // below.
                    await ClientProvider.Provide<IInvoiceClient>().FiscalReceipt(invoice.Id, true);
                    Current.FiscalReceipt = true;
                }
                else
                {
                    MessageBoxHelper.Error(ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
                }
            }
            else
            {
                InvoiceHelper.PrintFiscalReceipt(invoice);
            }

            await DataHelper.RefreshCurrentList();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Issue_an_invoice_from_the_receipt", "Invoice48", Right = RightEnum.InvoicesAdd)]
        private async Task IssueInvoiceFromFiscalReceipt()
        {
            // Only fiscal receipts can be turned into an invoice, and only when the recipient has
            // a NIP.
            if (Current.InvoiceType != InvoiceType.FiscalReceipt)
            {
                MessageBoxHelper.Info(Messages.The_selected_option_is_only_possible_for_an_fiscal_receipt);
                return;
            }

            if (Current.Recipient.CompanyDetail.Nip == null)
            {
                MessageBoxHelper.Error(ErrorMessages.The_recipient_does_not_have_a_defined_tax_identification_number_It_is_not_possible_to_issue_an_invoice);
                return;
            }

            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            // The copy gets Id 0 so it is saved as a new document, and ToFiscalReceipt links it
            // back to the receipt by Id only.
            var cloned = Current.Clone();

            cloned.Id = 0;
            cloned.ToFiscalReceipt = new InvoiceDto() { Id = Current.Id };

            using var form = GetHostForInvoiceEdit();

            cloned.Positions = await ClientProvider.Provide<IInvoiceClient>().Positions(Current.Id);
            // Number and DocumentNumber are cleared so the new invoice carries none of the
            // receipt's numbering.
            cloned.DocumentNumber = null;
            cloned.Number = null;

            form.DataSource = cloned;
            form.DataSource.IssueTime = DateTime.Now;
            form.DataSource.ServiceTime = DateTime.Now;
            form.DataSource.PaymentTime = DateTime.Now;
            form.EditingMode = false;
            // The copy's type is switched from fiscal receipt to invoice just before the editor
            // opens.
            form.DataSource.InvoiceType = InvoiceType.Invoice;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }
        #endregion Ksiegowosc

        #region Export
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.MalaKsiegowosc, "ExportSelectedInvoices", "RzeczpospolitaExport48", Right = RightEnum.InvoicesDocument)]
        private async Task ExportMalaKsiegowosc()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            // The server builds the whole export text from the selected Ids; this view only saves
            // it to a file.
            var text = await ClientProvider.Provide<IReportClient>().ExportMalaKsiegowosc(CurrentList.Select(x => x.Id).ToList());

            using var savefiledialog = new XtraSaveFileDialog
            {
                Filter = Captions.INIFiles,
                RestoreDirectory = true,
                Title = $"{Captions.Save} INI MK"
            };

            if (savefiledialog.ShowDialog() == DialogResult.OK)
            {
                var stream = savefiledialog.OpenFile();
                // The text is written with Encoding.Default, the platform's default encoding, not
                // an explicit code page.
                var file = new System.IO.StreamWriter(stream, System.Text.Encoding.Default);

                // Disposing the StreamWriter also closes the stream it wraps.
                using(file)
                {
                    file.Write(text);
                    file.Flush();
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                }

                stream.Close();

                // The toast appears only when the user confirmed a file in the save dialog.
                PushToastMessage(Messages.ExportFileSuccessfullySaved);
            }
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.MalaKsiegowosc, "ExportSettings", "Settings48", Right = RightEnum.InvoicesDocument)]
        private void SettingsExportMalaKsiegowosc()
        {
            // Modal; the settings form is disposed when the method returns.
            using var form = new MalaKsiegowoscSettingsForm { StartPosition = FormStartPosition.CenterScreen };
            form.ShowDialog();
        }
        #endregion Export


        /// <summary>
        /// Builds the edit host shared by every add, edit and clone command; the buttons it
        /// attaches call back into this view's print, attachment, email and payment methods.
        /// </summary>
        private EditViewHost<InvoiceDto> GetHostForInvoiceEdit(bool edit = false)
        {
            var form = EditViewProvider<InvoiceDto>.Provide(typeof(InvoiceEditView));
            form.Text = Captions.SalesDocument;

            if (edit)
            {
                // Reads Current, so with edit true a row must be selected: fiscal receipts get
                // only the receipt button, every other type gets the invoice buttons.
                if (Current.InvoiceType == InvoiceType.FiscalReceipt)
                {
                    form.Buttons.Add(GetButtonsForFiscalReceipt());
                }
                else
                {
                    form.Buttons.AddRange(GetButtonsForInvoice());
                }
            }
            else
            {
                // A new document gets both sets, so the receipt button and all invoice buttons are
                // present together.
                form.Buttons.Add(GetButtonsForFiscalReceipt());
                form.Buttons.AddRange(GetButtonsForInvoice());
            }

            // The payment button is added in every case and uses Order 1, ahead of the receipt (2)
            // and invoice (3 to 8) buttons.
            form.Buttons.Add(new EditViewHostActionButton<InvoiceDto>()
            {
                Action = SetInvoiceTotalPaid,
                Checked = false,
                Order = 1,
                EditViewHostAction = EditViewHostAction.Invoice_SetInvoiceAmountPaid,
            });

            return form;
        }

        /// <summary>
        /// Host action for the payment button; the invoker control is not used.
        /// </summary>
        private async Task SetInvoiceTotalPaid(InvoiceDto dto, Control invoker)
        {
            // The default of the nullable amount is null, which the server reads as paid in full
            // at the document's gross value in currency.
            await ClientProvider.Provide<IInvoiceClient>().SetInvoiceAmountPaid(dto.Id, default);
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk, "ExportToInvoiceJpk", "ArrowUpOrange48")]
        private void ExportInvoiceJpkCommand()
        {
            // Modal wizard, disposed on return; this command and the next declare no Right, unlike
            // the invoice operations.
            using var window = new InvoiceJpkWizardView();
            window.ShowDialog();
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk, "ExportToInvoiceJpkV7", "ArrowUpOrange48")]
        private void ExportInvoiceJpkV7Command()
        {
            using var window = new InvoiceJpkV7WizardView();
            window.ShowDialog();
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand(InvoiceDto invoice = null, Control invoker = null)
        {
            // The three template print commands share one shape: with no invoice they use the
            // selection and stop for a fiscal receipt; with an invoice from the edit host they
            // print just that one and skip the type check.
            if (invoice == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                // CheckIfIsInvoice looks at Current, the focused row, while printing covers the
                // whole selection.
                if (!CheckIfIsInvoice())
                {
                    return;
                }
                await _reportTemplateHelper.PrintPreview(await GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.PrintPreview(await GetUnifiedPrintingModels(new List<InvoiceDto> { invoice }));
            }
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(InvoiceDto invoice = null, Control invoker = null)
        {
            if (invoice == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                if (!CheckIfIsInvoice())
                {
                    return;
                }
                await _reportTemplateHelper.Print(await GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.Print(await GetUnifiedPrintingModels(new List<InvoiceDto> { invoice }));
            }
        }
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(InvoiceDto invoice = null, Control invoker = null)
        {
            if (invoice == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                if (!CheckIfIsInvoice())
                {
                    return;
                }
                await _reportTemplateHelper.FastPrint(await GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.FastPrint(await GetUnifiedPrintingModels(new List<InvoiceDto> { invoice }));
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Correct_the_document", "Pen48", Right = RightEnum.InvoicesAdd)]
        private async Task AddCorrectionInvoiceCommand()
        {
            // Order of checks: selection, not a fiscal receipt, reload, confirm a repeated
            // correction, then type rules; only then is the correction view opened.
            ValidationHelper.ValidateNotNull(Current);
            if (!CheckIfIsInvoice())
            {
                return;
            }
            await DataHelper.RefreshCurrentList(true);

            if (Current.IsCorrected)
            {
                if (MessageBoxHelper.Question(Messages.A_correction_invoice_has_already_been_issued_to_this_invoice_do_you_want_to_add_another_correction) != DialogResult.Yes)
                {
                    return;
                }
            }

            switch (Current.InvoiceType)
            {
                // Proformas are never corrected; advance invoices are asked about on the server,
                // and every other type passes straight through.
                case InvoiceType.Proforma:
                    MessageBoxHelper.Info(Messages.You_cannot_correct_a_proforma_invoice);
                    return;

                case InvoiceType.AdvanceInvoice:
                    // The server decides; per the message shown, an advance invoice that already
                    // has a final invoice cannot be corrected.
                    var canBeCorrected = await ClientProvider.Provide<IInvoiceClient>().PrepaymentCanBeCorrected(Current.Id);

                    if (!canBeCorrected)
                    {
                        MessageBoxHelper.Info(Messages.You_cannot_correct_a_prepayment_invoice_if_the_final_invoice_has_been_issued);
                        return;
                    }
                    break;
            }

            // The correction view is shown first, then asked to run AddCorrectionFromInvoice with
            // the selected document.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InvoiceCorrectionCollectionView)));
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InvoiceCorrectionCollectionView),
                nameof(InvoiceCorrectionCollectionView.AddCorrectionFromInvoice), Current));
            await DataHelper.RefreshCurrentList();
        }

        /// <summary>
        /// Returns false and informs the user only for fiscal receipts; proformas and every other
        /// type return true.
        /// </summary>
        private bool CheckIfIsInvoice()
        {
            if (Current.InvoiceType == InvoiceType.FiscalReceipt)
            {
                MessageBoxHelper.Info(Messages.The_selected_option_is_only_possible_for_an_invoice);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entry point for other views: builds an invoice from the given shipping documents, opens
        /// the editor, and returns true only when the user confirmed and the document was added.
        /// </summary>
        public async Task<bool> AddInvoiceFromShippingDocuments(ICollection<ShippingDocumentDto> shippingDocuments)
        {
            var invoice = await InvoiceHelper.GetFromShippingDocuments(shippingDocuments);

            using var invoiceEditView = GetHostForInvoiceEdit();
            invoiceEditView.DataSource = invoice;

            if (await invoiceEditView.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(invoiceEditView.DataSource);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns invoices into the models the report helper prints; rows whose Number contains "?"
        /// first get their number reloaded from the server.
        /// </summary>
        private async Task<List<ReportTemplates.TemplatePrintingDocument>> GetUnifiedPrintingModels(IEnumerable<InvoiceDto> invoices)
        {
            var helpers = new List<ReportTemplates.TemplatePrintingDocument>();
            var invoiceDtos = invoices.ToList();
            // Where is deferred and enumerated once by the foreach; the numbers are written onto
            // the same objects the models are built from below.
            var dtos = invoiceDtos.Where(x => x.Number.Contains("?"));

            foreach (var item in dtos)
            {
                item.Number = await GetDocumentNumber(item.Id);
            }

            invoiceDtos.ToList().ForEach(x =>
            {
                // File name example: Number "FV/12/7" with recipient "Alfa Beta Sp. z o.o." gives
                // "FV-12-7-AlfaBetaSpzoo".
                helpers.Add(new ReportTemplates.TemplatePrintingDocument
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    ReportDataType = x.InvoiceType.ToInvoiceReportDataType(),
                    DefaultFileName = $"{x.Number.Replace("/", "-")}{GetRecipientString(x.Recipient)}"
                });
            });

            return helpers;
        }

        private async Task<string> GetDocumentNumber(long id)
        {
            // Loads the whole invoice by Id only to read its Number.
            return (await ClientProvider.Provide<IInvoiceClient>().FindInvoiceById(id)).Number;
        }

        /// <summary>
        /// Receipt print button, Order 2; it starts disabled.
        /// </summary>
        private EditViewHostActionButton<InvoiceDto> GetButtonsForFiscalReceipt()
        {
            return new EditViewHostActionButton<InvoiceDto>()
            {
                Action = PrintReceiptCommand,
                Checked = false,
                Order = 2,
                Enabled = false,
                EditViewHostAction = EditViewHostAction.Invoice_IssueInvoiceFromFiscalReceipt
            };
        }

        /// <summary>
        /// Orders 3 to 8 follow the payment (1) and receipt (2) buttons, so a new document's host
        /// lists all of them without clashing orders.
        /// </summary>
        private List<EditViewHostActionButton<InvoiceDto>> GetButtonsForInvoice()
        {
            return new List<EditViewHostActionButton<InvoiceDto>>
            {
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = TemplatePrintPreviewCommand,
                    Checked = false,
                    Order = 3,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_PrintPreview
                },
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = TemplatePrintCommand,
                    Checked = false,
                    Order = 4,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_Print
                },
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = TemplateFastPrintCommand,
                    Checked = false,
                    Order = 5,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_FastPrint
                },
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = AddInvoiceAsAttachment,
                    Checked = false,
                    Order = 6,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_AddInvoiceAsAttachment
                },
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = SendInvoiceInEmail,
                    Checked = false,
                    Order = 7,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_SendInvoiceInEmail
                },
                new EditViewHostActionButton<InvoiceDto>()
                {
                    Action = SendImmediatelyInvoiceInEmail,
                    Checked = false,
                    Order = 8,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.Invoice_SendImmediatelyInvoiceInEmail
                },
            };
        }

        /// <summary>
        /// Returns "" for a null recipient; otherwise "-" plus the name with spaces, double quotes
        /// and dots removed, e.g. "Alfa Beta Sp. z o.o." gives "-AlfaBetaSpzoo".
        /// </summary>
        internal static string GetRecipientString(ServiceInterfaces.RecipientService.RecipientDto recipient)
        {
            if (recipient == null)
            {
                return string.Empty;
            }

            return "-" + recipient.Name.Replace(" ", "").Replace("\"", "").Replace(".", "");
        }

        internal static void ValidateShippingDocumentsForInvoice(ServiceInterfaces.ShipmentService.ShippingDocumentDto shippingDocument)
        {
            var recipient = shippingDocument.Recipient;
            var currency = shippingDocument.Currency;

            if (recipient != shippingDocument.Recipient)
            {
                throw new ArgumentException(ErrorMessages.RecipientOfAllDocumentsMustBeTheSame);
            }

            if (currency != shippingDocument.Currency)
            {
                throw new ArgumentException(ErrorMessages.CurrencyOfAllDocumentsMustBeTheSame);
            }
        }

        /// <summary>
        /// Builds an invoice from a single shipping document using the recipient's payment terms
        /// and the positions the shipping client previews, then opens it in the editor.
        /// </summary>
        public async Task AddInvoiceFromShippingOfferDocument(ServiceInterfaces.ShipmentService.ShippingDocumentDto shippingDocument)
        {
            ValidateShippingDocumentsForInvoice(shippingDocument);

            var closureDate = DateTime.Now;

            // Service time is the document's closure date when set, otherwise now.
            if (shippingDocument.ClosureDate.HasValue)
            {
                closureDate = shippingDocument.ClosureDate.Value;
            }

            var invoice = new InvoiceDto
            {
                Recipient = shippingDocument.Recipient,
                Currency = shippingDocument.Currency,
                ShippingNumbers = new List<string>(),
                Positions = new List<InvoicePositionDto>(),
                ServiceTime = closureDate,
                IssueTime = DateTime.Now,
                InvoiceType = InvoiceType.Invoice,
                PaymentDays = shippingDocument.Recipient.PaymentDays,
                Discounted = shippingDocument.Discounted
            };

            // Due date is issue time plus the recipient's PaymentDays, e.g. 14 days gives a due
            // date 14 days after issue.
            invoice.PaymentTime = invoice.IssueTime.AddDays(shippingDocument.Recipient.PaymentDays);
            invoice.PaymentWay = shippingDocument.Recipient.PaymentWay;
            // The invoice starts with the recipient's tax procedures; the loop below can add
            // MarginVat.
            invoice.TaxProcedures |= invoice.Recipient.TaxProcedures;

            // Positions are numbered 0, 1, 2… in the order the server returns them.
            int order = 0;

            foreach (var positionDto in await ClientProvider.Provide<IShippingDocumentClient>().PreviewInvoicePositions(shippingDocument.Id, true))
            {
                positionDto.PositionOrder = order++;

                invoice.Positions.Add(positionDto);

                // A single position flagged MarginVat is enough to add MarginVat to the whole
                // invoice.
                if (positionDto.TaxProcedures.HasFlag(TaxProcedure.MarginVat))
                {
                    invoice.TaxProcedures |= TaxProcedure.MarginVat;
                }
            }

            using (var form = GetHostForInvoiceEdit())
            {
                form.DataSource = invoice;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Issue_shipping_document_from_proforma_invoice", "Shipment48", Right = RightEnum.ShippingDocumentAdd)]
        private async Task IssueShippingDocumentFromInvoiceProforma()
        {
            // No selection gives null, which differs from Proforma, so it gets the same message as
            // a wrong type.
            if (Current?.InvoiceType != InvoiceType.Proforma)
            {
                MessageBoxHelper.Info(ErrorMessages.This_option_is_only_available_for_a_proforma_invoice);
                return;
            }

            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ShippingDocumentCollectionView)));

            // The list is refreshed only when the shipping view reports that the action succeeded.
            if (await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingDocumentCollectionView),
                nameof(ShippingDocumentCollectionView.AddSippingDocumentFromInvoiceProforma), Current)))
            {
                await DataHelper.RefreshCurrentList();
            }
        }

        /// <summary>
        /// Generates a PDF of the document with a report template and stores it as an attachment of
        /// that invoice; it uses the passed invoice when given, otherwise Current.
        /// </summary>
        private async Task AddInvoiceAsAttachment(InvoiceDto invoice = null, Control invoker = null)
        {
            var setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(invoice == null ? Current.DocumentNumber.Id : invoice.DocumentNumber.Id);

            long templateId = 0;

            // The document number series' default template wins; the type-based search below runs
            // only when the series has none.
            if (setting.DefaultReportTemplate != null)
            {
                templateId = setting.DefaultReportTemplate.Id;
            }
            else
            {
                var templateType = invoice == null ? Current.InvoiceType.ToInvoiceReportDataType() : invoice.InvoiceType.ToInvoiceReportDataType();
                var templates = (await ViewCache.GetReportTemplates()).Where(x => templateType == x.ReportDataType)
                    .OrderByDescending(x => x.Priority).ToList();
                // Among matching templates, a default one wins (the highest priority if several);
                // otherwise the lowest priority is taken, e.g. priorities 5, 3, 1 with no default
                // pick 1.
                var template = templates.FirstOrDefault(x => x.IsDefault) ?? templates.OrderBy(x => x?.Priority).FirstOrDefault();

                if (template == null)
                {
                    throw new WmsException(ErrorMessages.There_is_no_template_for_the_selected_document);
                }

                templateId = template.Id;
            }

            var id = invoice == null ? Current.Id : invoice.Id;
            var name = invoice == null ? Current.Number : invoice.Number;

            // A number containing "?" is replaced with the server's number, so the file name uses
            // the stored number.
            if (name.Contains("?"))
            {
                name = (await ClientProvider.Provide<IInvoiceClient>().FindInvoiceById(id)).Number;
            }

            // This client gets a three-minute timeout for generating the report.
            var pdf = await ClientProvider.Provide<IReportTemplateClient>(TimeSpan.FromMinutes(3))
                .PrepareGenerateReport(templateId, new List<long> { id }, 1);

            // The name turns "/" into "-" and drops backslashes; Size is in megabytes, e.g. 524288
            // bytes gives 0.5.
            var attachment = new ServiceInterfaces.AttachmentService.AttachmentDto()
            {
                Content = pdf,
                AttachmentTo = AttachmentTo.Invoice,
                AttachmentType = AttachmentType.PDF,
                CreateDate = DateTime.Now,
                Item = id.ToString(),
                Name = name.Replace("/", "-").Replace("\\", "") + ".pdf",
                Extension = ".pdf",
                Size = (decimal)(pdf.Length / 1024f / 1024f)
            };

            await ClientProvider.Provide<IAttachmentClient>().Create(attachment);
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.PrintoutOfAttachments, "PrintPreview", "TemplatePrintPreview48")]
        private async Task AttachmentsPrintPreviewCommand()
        {
            // Contents are collected per invoice in selection order, with each invoice's
            // attachments in the order the client lists them; with none the viewer gets an empty
            // list.
            var buffer = new List<byte[]>();

            foreach (var invoice in CurrentList)
            {
                var attachments = await ClientProvider.Provide<IAttachmentClient>().List(AttachmentTo.Invoice, invoice.Id.ToString());

                foreach (var attachment in attachments)
                {
                    buffer.Add(await ClientProvider.Provide<IAttachmentClient>().Content(attachment.Id));
                }
            }

            using var viewer = new PdfPrintViewer(buffer) { WindowState = FormWindowState.Maximized };
            viewer.ShowDialog();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, "Send_immediately_attachments_in_email", "mail", Right = RightEnum.InvoicesAdd, WmsAction = WmsActions.InvoiceSendEmail)]
        private async Task SendImmediatelyInvoiceInEmail(InvoiceDto invoice = null, Control invoker = null)
        {
            // Throws instead of showing a message when neither a passed invoice nor a selection
            // exists.
            if (invoice == null && Current == null)
            {
                throw new WmsException(ErrorMessages.NoItemSelected);
            }

            invoice ??= Current;
            // A delay of 0 sends at once; the date is updated only on the local DTO, with no list
            // refresh.
            await ClientProvider.Provide<IInvoiceClient>().SendInvoiceInEmail(invoice.Id, 0);
            invoice.EmailSendLastDate = DateTime.Now;
        } 

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, WmsActions.InvoiceSendEmail, "Send_attachments_in_email", "clock_delay", Right = RightEnum.InvoicesAdd)]
        private async Task SendInvoiceInEmail(InvoiceDto invoice = null, Control invoker = null)
        {
            if (invoice == null && Current == null)
            {
                throw new WmsException(ErrorMessages.NoItemSelected);
            }

            invoice ??= Current;

            // The delay comes from the document number series' SendMailWithDelay setting, unlike
            // the immediate variant that passes 0.
            var setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(invoice.DocumentNumber.Id);
            await ClientProvider.Provide<IInvoiceClient>().SendInvoiceInEmail(invoice.Id, setting.SendMailWithDelay);
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Invoices, WmsActions.InvoiceSendEmail, "Cancel_sending_the_email", "cancel", Right = RightEnum.InvoicesAdd)]
        private async Task CancelSendingEmailCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Info(ErrorMessages.NoItemSelected);
                return;
            }

            // Cancelling is possible only while the row holds an EmailSendHangfireId; otherwise
            // the user is told no email is scheduled.
            if (string.IsNullOrEmpty(Current.EmailSendHangfireId))
            {
                MessageBoxHelper.Info(string.Format(ErrorMessages.No_email_is_scheduled_to_be_sent_for_the_invoice0, Current.Number));
                return;
            }

            // The server cancels the scheduled send for this invoice; the row is not refreshed
            // afterwards.
            await ClientProvider.Provide<IInvoiceClient>().CancelSendingEmail(Current.Id);
            MessageBoxHelper.Info(Messages.OperationSucceeded);
        }
        #endregion
    }
}
