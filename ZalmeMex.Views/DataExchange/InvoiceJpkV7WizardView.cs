/*
 * A wizard dialog that collects a reporting period, taxpayer and filing options, lets the user
 * tick invoices, valuation corrections and purchase documents fetched from the server for whole
 * days of that period, then asks the server to build a JPK_V7_2 file and writes the decoded reply
 * to a chosen path. OnSelectedPageChanged sends each page change to that page's handler, then
 * marks the page as visited through its Tag. The loaders read that Tag so they skip refetching,
 * and revisiting the parameters page clears the invoice page's Tag. Paired CheckedChanged handlers
 * keep each pair of check boxes opposite to each other. The generate page reads the ticked rows
 * from both binding sources and the editors on the parameters and fiscal pages. Server progress
 * notifications update the bar and log while the generate call is awaited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Jpk;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.DataExchange
{
    /// <summary>
    /// In this class only OnFinishClick sets DialogResult; leaving the wizard by any other route
    /// does not set it here.
    /// </summary>
    public class InvoiceJpkV7WizardView : BaseDialogView
    {
        /// <summary>
        /// Owns the two binding sources, which are created with it in InitializeComponent and
        /// released in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Only builds the controls; no server data is fetched until the matching wizard page is
        /// shown.
        /// </summary>
        public InvoiceJpkV7WizardView() => this.InitializeComponent();

        /// <summary>
        /// The defaults set below fire the paired CheckedChanged handlers, so each pair starts in a
        /// consistent state and the personal fields stay hidden.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs first, so the form's Load handling finishes before the check
            // box defaults below fire their handlers.
            base.OnLoad(e);
            // Row numbering is applied to the invoice grid only; the purchase grid is left without
            // it.
            SetGridRowNumber(this.gridViewInvoiceDocuments);
            // FirstTime is read-only and the correction box's layout item is hidden, so this
            // default stays true and is what the criteria send as FirstTime.
            FirstTimecheckEdit.EditValue = true;
            NotNaturalcheckEdit.EditValue = true;
            // Monthly true makes its handler set quarterly false, so the criteria send Quarterly
            // false unless the user switches.
            monthlyCheckEdit.EditValue = true;
        }
        /// <summary>
        /// A page counts as loaded once OnSelectedPageChanged has set its Tag.
        /// </summary>
        private static bool PageAlreadLoaded(DevExpress.XtraWizard.BaseWizardPage page)
        {
            return (page.Tag != null);
        }

        /// <summary>
        /// The checks are separate ifs, but each compares against a different page, so at most one
        /// branch runs per change.
        /// </summary>
        private void OnSelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == wizardPageParameters)
            {
                // Focus is given before the handler runs, so the From date has input focus on both
                // first and repeat visits.
                dateEditFrom.Focus();
                OnWizardPage1ParamtersShown();
            }

            if (e.Page == wizardPageGenerate)
            {
                // async void, so this returns at its first await and the Tag below is set while
                // generation is still running.
                OnWizardPageGenerate();
            }
            if (e.Page == wizardPagePurchase)
            {
                // The purchase page comes before the invoice page in the wizard order, so on a
                // forward pass its list is requested first.
                OnWizardPagePurchase();
            }
            if (e.Page == wizardPageInvoiceDocuments)
            {
                OnWizardPageInvoice();
            }
            // The fiscal report page shows the period chosen on the parameters page.
            if (e.Page == wizardPageFiscalReport)
            {
                // These copies are for display only; the criteria built on the generate page read
                // dateEditFrom and dateEditTo, not these editors.
                DateFromDateEdit.EditValue = dateEditFrom.EditValue;
                DateToDateEdit.EditValue = dateEditTo.EditValue;
            }
            // Tag is set after the page handlers run, so PageAlreadLoaded sees null on the first
            // visit. The async handlers are not awaited, so the Tag is set before their server
            // calls finish.
            e.Page.Tag = true;

        }

        /// <summary>
        /// Closing through Finish returns OK to the caller.
        /// </summary>
        private void OnFinishClick(object sender, CancelEventArgs e)
        {
            // The CancelEventArgs is left uncancelled, so the finish proceeds with OK as the
            // result.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the result to the export path as is, overwriting any existing file, then lets the
        /// user continue.
        /// </summary>
        public void OnOperationCompleted(string result)
        {
            // Unlike OnWizardPageGenerate, which Base64-decodes the server reply, this writes the
            // string it receives unchanged.
            using (var file = System.IO.File.CreateText(textEditExportPath.Text))
            {
                file.Write(result);
            }
            wizardPageGenerate.AllowNext = true;
        }


        /// <summary>
        /// Shows the error and lets the user continue past the generate page.
        /// </summary>
        public void OnExceptionReported(string exceptionMessage)
        {
            // Unlike OnWizardPageGenerate's error branch, this enables Next rather than Back.
            MessageBoxHelper.Error(exceptionMessage);
            wizardPageGenerate.AllowNext = true;
        }

        /// <summary>
        /// Going back is always allowed. Date and path checks stop at the first failure; the later
        /// checks all run, so when several fail the last message set is the one shown.
        /// </summary>
        private void OnWizardPage1ParamtersValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Backward moves skip every check, so the user can return to the welcome page with
            // empty or half-filled fields.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Valid = true;
                return;
            }

            // The editor's Text is checked, not its value, so a cleared date editor fails here
            // with an empty Text.
            if (string.IsNullOrEmpty(dateEditFrom.Text))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.NoDateFrom;
                return;
            }

            if (string.IsNullOrEmpty(dateEditTo.Text))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.NoDateTo;
                return;
            }

            // Only emptiness is checked; whether the path can be written is found out on the
            // generate page, where the file is created.
            if (string.IsNullOrEmpty(textEditExportPath.Text))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.NoDataExportPathProvided;
                return;
            }
            // One of the two taxpayer type boxes must be ticked.
            if (NotNaturalcheckEdit.EditValue.Equals(false) && NaturalcheckEdit.EditValue.Equals(false))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.PleaseSelectType;
            }
            if (monthlyCheckEdit.EditValue.Equals(false) && quarterlyCheckEdit.EditValue.Equals(false))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.Please_select_type_of_document;
            }
            // A natural person needs last name, first name and date of birth.
            if (NaturalcheckEdit.EditValue.Equals(true))
            {
                // A filled dateofBirthEdit Text is what lets the generate page cast its EditValue
                // to DateTime without it being null.
                if (string.IsNullOrEmpty(lastNameTextEdit.Text) || string.IsNullOrEmpty(FirstNameTextEdit.Text) || string.IsNullOrEmpty(dateofBirthEdit.Text))
                {
                    e.Valid = false;
                    e.ErrorText = ErrorMessages.Please_complete_personal_data;
                }
            }
        }

        /// <summary>
        /// Runs from OnSelectedPageChanged before that page's Tag is set, so on the first visit the
        /// Tag is still null and the defaults branch runs.
        /// </summary>
        private void OnWizardPage1ParamtersShown()
        {
            // On a repeat visit to the parameters page the invoice page's Tag is cleared, so its
            // document list is fetched again with the possibly changed dates; the purchase page
            // keeps its Tag and is not refetched. Defaults below are only applied on the first
            // visit so user edits survive going back.
            if (wizardPageParameters.Tag != null && (bool)wizardPageParameters.Tag)
            {
                wizardPageInvoiceDocuments.Tag = null;
                return;
            }
            // Default range is the last ten days up to now; the first tax office in the table is
            // preselected.
            dateEditFrom.DateTime = DateTime.Now.AddDays(-10);
            // The defaults keep the time of day. For example, opened at 14:30 on 20 May, From is
            // 10 May 14:30 and To is 20 May 14:30. The loaders widen this to 10 May 00:00:00
            // through 20 May 23:59:59.
            dateEditTo.DateTime = DateTime.Now;

            // The lookup's Key is shown and its Value stored. Values.First() throws if the table
            // is empty.
            var customs = ZalmeMex.Common.Jpk.TaxOffices.toCodeTaxOffice;

            this.lookupEditCustoms.Properties.DataSource = customs;
            // The lookup shows the dictionary Key and stores the Value, which is later cast to int
            // as the tax office reference.
            this.lookupEditCustoms.EditValue = customs.Values.First();
        }

        private void OnTextEditExportPathButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new DevExpress.XtraEditors.XtraSaveFileDialog())
            {
                dialog.Filter = Captions.XMLFiles;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is only replaced when the dialog returns OK; cancelling keeps the
                    // previous path.
                    this.textEditExportPath.EditValue = dialog.FileName;
                }
            }
        }


        /// <summary>
        /// Returns a Task that OnSelectedPageChanged does not await. The grid fills when both
        /// server calls finish, which can be after the page is already shown.
        /// </summary>
        private async Task OnWizardPageInvoice()
        {
            // A non-null Tag means the list was already fetched for this page; the user's Selected
            // ticks live in that list and would be lost by refetching.
            if (PageAlreadLoaded(wizardPageInvoiceDocuments))
            {
                return;
            }
            // The range covers whole days: From is taken at 00:00:00 and To at 23:59:59, so for 1
            // to 31 March every document issued on either end day is included.
            var dateFilter = new ZalmeMex.ServiceInterfaces.Common.DateFilterDto
            {
                DateFromAvailable = true,
                DateFrom = new DateTime(this.dateEditFrom.DateTime.Year, this.dateEditFrom.DateTime.Month, this.dateEditFrom.DateTime.Day, 0, 0,0),
                DateToAvailable = true,
                DateTo =  new DateTime(this.dateEditTo.DateTime.Year, this.dateEditTo.DateTime.Month, this.dateEditTo.DateTime.Day, 23, 59,59)
            };
            // FetchAll with PageSize int.MaxValue requests every match in one page, so the grid
            // holds the full set rather than one page of it.
            var filter = new ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceFilterDto
            {
                FetchAll = true,
                IssueDateFilter = dateFilter,
                PageSize = int.MaxValue,
                IncludeAllTypes = false,
                Types = new List<InvoiceType>
                {
                    InvoiceType.Regular,
                    InvoiceType.Credit,
                    InvoiceType.Debit
                }
            };
            // The await resumes on the UI thread because the handler starts from a WinForms event,
            // so the binding source below is set on that thread.
            var datasource = (await ClientProvider.Provide<IInvoiceClient>().List(filter));
            // The returned Items list is added to below, so it receives the correction rows
            // directly rather than through a copy.
            var invoices = datasource.Items;

            // Unlike the invoice filter, FetchAll is not set here; the request relies on PageSize
            // alone to cover every match.
            var filterCorrection = new ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto
            {
                IssueDateFilter = dateFilter,
                PageSize = int.MaxValue,
                IncludeAllTypes = false,
                Types = new List<CorrectionDocumentType>
                {
                    CorrectionDocumentType.Valuation
                }
            };

            // Valuation corrections are shown as InvoiceDto rows carrying only number, issue time
            // and recipient, so they can be ticked and sent by Number with the invoices.
            // IssueDate.Value throws if a correction has no issue date.
            var correctionDocuments = (await ClientProvider.Provide<IInvoiceClient>().FindCorrections(filterCorrection)).Items;
            foreach (var correction in correctionDocuments)
            {
                // Only Number, IssueTime, IsCorrected and Recipient are set, so these rows show
                // blank create date, planned date, comment and status columns.
                var invoice = new InvoiceDto
                {
                    Number = correction.Number,
                    IssueTime = correction.IssueDate.Value,
                    IsCorrected = false,
                    Recipient = correction.Recipient
                };
                // The corrections are appended to the same Items list returned for invoices, so
                // both kinds appear in one grid.
                invoices.Add(invoice);
            }
            // Replaces the design-time typeof(InvoiceDto) source with the loaded list; the select
            // buttons and the generate page then read it back as IEnumerable<InvoiceDto>.
            this.bindingSourceInvoiceDocuments.DataSource = invoices;
        }

        /// <summary>
        /// Purchase documents are fetched for the same whole-day range as invoices, without
        /// positions, since only number, issue time and supplier are shown.
        /// </summary>
        private async Task OnWizardPagePurchase()
        {
            if (PageAlreadLoaded(wizardPagePurchase))
            {
                return;
            }
            // The same whole-day widening as the invoice loader: From at 00:00:00 and To at
            // 23:59:59 of the chosen days.
            var dateFilter = new ZalmeMex.ServiceInterfaces.Common.DateFilterDto
            {
                DateFromAvailable = true,
                DateFrom = new DateTime(this.dateEditFrom.DateTime.Year, this.dateEditFrom.DateTime.Month, this.dateEditFrom.DateTime.Day, 0, 0, 0),
                DateToAvailable = true,
                DateTo = new DateTime(this.dateEditTo.DateTime.Year, this.dateEditTo.DateTime.Month, this.dateEditTo.DateTime.Day, 23, 59, 59)
            };


            var filter = new PurchaseDocumentFilterDto
            {
                FetchAll = true,
                IssueDateFilter = dateFilter,
                PageSize = int.MaxValue,
                FetchPositions = false
            };
            // The grid's Selected column on these rows is what the generate page reads to build
            // PurchaseDocuments.
            this.bindingSourcePurchase.DataSource = (await ClientProvider.Provide<IPurchaseDocumentClient>().List(filter)).Items;
        }


        /// <summary>
        /// Rows are resolved through GridViewHelper against the invoice grid view, so the result
        /// follows the auto filter row typed by the user.
        /// </summary>
        private void simpleButtonShippingSelectVisible_Click(object sender, EventArgs e)
        {
            // Only rows passing the grid's current filter are changed; hidden rows keep their
            // Selected value.
            var filteredData = GridViewHelper.GetFilteredData<InvoiceDto>(gridViewInvoiceDocuments);
            foreach (var item in filteredData)
            {
                item.Selected = true;
            }
            // ResetBindings(false) tells the grid that values changed but the schema did not, so
            // the ticks repaint without rebuilding columns.
            bindingSourceInvoiceDocuments.ResetBindings(false);
        }

        /// <summary>
        /// Mirror of the select-visible handler: clears Selected on filtered rows only and leaves
        /// hidden rows as they were.
        /// </summary>
        private void simpleButtonShippingDeselectVisible_Click(object sender, EventArgs e)
        {
            var filteredData = GridViewHelper.GetFilteredData<InvoiceDto>(gridViewInvoiceDocuments);
            foreach (var item in filteredData)
            {
                item.Selected = false;
            }
            bindingSourceInvoiceDocuments.ResetBindings(false);
        }

        private void simpleButtonShippingSelectAll_Click(object sender, EventArgs e)
        {
            // Toggles every row, not only the filtered ones: if all are already selected it clears
            // them all, otherwise it selects all. An empty list counts as all selected, so nothing
            // changes.
            var filteredData = this.bindingSourceInvoiceDocuments.DataSource as IEnumerable<InvoiceDto>;
            // One unticked row is enough to make this false. For example, with 3 rows and 2
            // ticked, the else branch ticks all 3.
            var selectcheck = filteredData.All(x => x.Selected);

            if (selectcheck)
            {
                foreach (var item in filteredData)
                {
                    item.Selected = false;
                }
                this.bindingSourceInvoiceDocuments.DataSource = filteredData;
            }
            else
            {
                foreach (var item in filteredData)
                {
                    item.Selected = true;
                }
                this.bindingSourceInvoiceDocuments.DataSource = filteredData;
            }
            // ResetBindings(true) also signals a metadata change, so the grid reloads its columns
            // as well as the values.
            bindingSourceInvoiceDocuments.ResetBindings(true);
        }

        /// <summary>
        /// Runs when the generate page opens. async void means exceptions here are not caught by
        /// the caller. The page starts with Back, Next, Cancel and Finish disabled, so the user
        /// cannot leave until generation ends or an error notification re-enables Back.
        /// </summary>
        private async void OnWizardPageGenerate()
        {
            // The using block keeps the notification proxy for the whole method, including the
            // server call and the file write below, and disposes it afterwards.
            using (var withNotifications = ClientProvider.Client.GetNotificationProxy<JpkProgressNotification>())
            {
                // Progress notifications are listened to before the request is sent so early
                // messages are not missed; new log lines are put on top of the memo.
                withNotifications.Subscribe(x =>
                {
                    // Notification types other than Progress and Error fall through the switch and
                    // are ignored.
                    switch (x.Type)
                    {
                        case JpkProgressNotification.NotificationType.Progress:
                            this.progressBarControl.EditValue = x.Percent;
                            if (!string.IsNullOrEmpty(x.Text))
                            {
                                // New lines are prepended; the log memo has no scroll bars, so
                                // keeping the newest text at the top keeps it in view.
                                this.memoEditLog.Text = x.Text + Environment.NewLine + memoEditLog.Text;
                            }
                            break;
                        case JpkProgressNotification.NotificationType.Error:
                            this.memoEditLog.Text = "ERROR: " + x.Text + Environment.NewLine + memoEditLog.Text;
                            // Only Back is re-enabled on an error; Next stays disabled unless the
                            // generate call later returns.
                            wizardPageGenerate.AllowBack = true;
                            break;
                    }
                });

                // Both lists are read as loaded by their pages; the wizard order visits the
                // purchase and invoice pages before this one.
                var filteredData = bindingSourceInvoiceDocuments.DataSource as IEnumerable<InvoiceDto>;
                var filteredDataPurchase = bindingSourcePurchase.DataSource as IEnumerable<PurchaseDocumentDto>;

                // DateFrom and DateTo are sent as entered, time of day included, not widened to
                // whole days as the page loaders do. TaxOfficeReference unboxes the lookup value,
                // which must be a boxed int. DocumentsNumber also carries the ticked correction
                // numbers, since those rows sit in the same list.
                var jpkCriteria = new JpkCriteriaDto
                {
                    DateFrom = dateEditFrom.DateTime,
                    DateTo = dateEditTo.DateTime,
                    TaxOfficeReference = (int)lookupEditCustoms.EditValue,
                    DocumentsNumber = filteredData.Where(x => x.Selected).Select(x => x.Number).ToList(),
                    FirstTime = (bool)FirstTimecheckEdit.EditValue,
                    JpkType = ZalmeMex.Common.Jpk.JpkType.JPK_V7_2,
                    Quarterly = (bool)quarterlyCheckEdit.EditValue,
                    OnlyRecords = (bool)RecordCheckEdit.EditValue,
                    PurchaseDocuments = filteredDataPurchase.Where(x => x.Selected).Select(x => x.Number).ToList(),
                };
                // The fiscal printer block is sent only when a report number was entered. Each
                // empty total counts as zero; a non-numeric entry makes decimal.Parse throw, using
                // the current culture's number format.
                if (ReportNumberTextEdit.EditValue != null)
                {
                    // The block is built only when ReportNumberTextEdit.EditValue is non-null.
                    // Each total field falls back to zero on its own, so a report number with some
                    // empty totals is still sent.
                    jpkCriteria.PeriodicFiscalPrinterReport = new PeriodicFiscalPrinterReport
                    {
                        FiscalPrinterReportNumber = ReportNumberTextEdit.EditValue.ToString(),
                        TotalSalesPtuA = SumPtuAtextEdit.EditValue != null ? decimal.Parse(SumPtuAtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalSalesPtuB = SumPtuBtextEdit.EditValue != null ? decimal.Parse(SumPtuBtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalSalesPtuC = SumPtuCtextEdit.EditValue != null ? decimal.Parse(SumPtuCtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalSalesPtuD = SumPtuDtextEdit.EditValue != null ? decimal.Parse(SumPtuDtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalSalesPtuE = PtuEtextEdit1.EditValue != null ? decimal.Parse(PtuEtextEdit1.EditValue.ToString()) : decimal.Zero,
                        TotalTaxValuePtuA = taxValuePtuAtextEdit.EditValue != null ? decimal.Parse(taxValuePtuAtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalTaxValuePtuB = TaxValuePtuBtextEdit.EditValue != null ? decimal.Parse(TaxValuePtuBtextEdit.EditValue.ToString()) : decimal.Zero,
                        TotalTaxValuePtuC = TaxValuePtuCtextEdit.EditValue != null ? decimal.Parse(TaxValuePtuCtextEdit.EditValue.ToString()) : decimal.Zero
                    };
                }

                // Personal data is sent only for a natural person; the parameters page validation
                // requires the names and birth date in that case.
                if ((bool)NaturalcheckEdit.EditValue == true)
                {
                    jpkCriteria.FirstName = FirstNameTextEdit.Text;
                    jpkCriteria.LastName = lastNameTextEdit.Text;
                    // The cast needs a non-null DateTime value, which the parameters page check on
                    // the date-of-birth Text provides when going forward.
                    jpkCriteria.DateOfBirth = (DateTime)dateofBirthEdit.EditValue;
                    // Person is set only in this branch; for a non-natural taxpayer it and the
                    // name fields keep whatever the criteria DTO defaults to.
                    jpkCriteria.Person = true;
                }

                // The reply is Base64 text, decoded before it is written to the chosen path.
                var logFile = await ClientProvider.Provide<IInvoiceClient>().GenerateJpkFile(jpkCriteria);
                // Next is enabled only after the server call returns without throwing; an
                // exception from the await skips this and the file write.
                wizardPageGenerate.AllowNext = true;
                wizardPageGenerate.AllowCancel = false;

                // If the server's last progress was below 100, the bar is forced to 100 and a
                // success line is added, since the call has already returned without error.
                if ((int)this.progressBarControl.EditValue < 100)
                {
                    this.progressBarControl.EditValue = 100;
                    this.memoEditLog.Text = Messages.OperationSucceeded + Environment.NewLine + this.memoEditLog.Text;
                }
                // CreateText overwrites any existing file at the export path.
                using (var file = System.IO.File.CreateText(textEditExportPath.Text))
                {
                    // The file is written after the UI is updated, so Next is already enabled
                    // while the write is in progress.
                    await file.WriteAsync(Base64.Decoder(logFile));
                }
            }
        }
        /// <summary>
        /// The two taxpayer boxes act as a radio pair: ticking one clears the other. The second
        /// handler fires from this assignment but sets the same value back, so there is no loop.
        /// </summary>
        private void NaturalcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The assignment fires NotNaturalcheckEdit_CheckedChanged, which also calls
            // HideFields, so the layout is updated twice per click with the same result.
            NotNaturalcheckEdit.EditValue = !(bool)NaturalcheckEdit.EditValue;
            HideFields();
        }

        private void NotNaturalcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            NaturalcheckEdit.EditValue = !(bool)NotNaturalcheckEdit.EditValue;
            HideFields();
        }

        /// <summary>
        /// First filing and correction are kept mutually exclusive in the same way.
        /// </summary>
        private void FirstTimecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The correction box's layout item is hidden and FirstTime is read-only, so in
            // practice this only runs from the OnLoad default.
            this.CorrectioncheckEdit.EditValue = !(bool)FirstTimecheckEdit.EditValue;
        }
        private void CorrectioncheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.FirstTimecheckEdit.EditValue = !(bool)CorrectioncheckEdit.EditValue;
        }

        /// <summary>
        /// Personal name and birth date fields are shown only for a natural person.
        /// </summary>
        private void HideFields()
        {
            // Equals(true) matches only a boxed true, so a null EditValue counts as not natural
            // and hides the fields.
            if (NaturalcheckEdit.EditValue.Equals(true))
            {
                // The chained assignment gives all three personal rows the same visibility in one
                // statement.
                LastNameLayoutControlItem.Visibility = FirstNameLayoutControlItem.Visibility = DateOfBirthLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                return;
            }
            LastNameLayoutControlItem.Visibility = FirstNameLayoutControlItem.Visibility = DateOfBirthLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Monthly and quarterly are kept mutually exclusive; the criteria send only the quarterly
        /// flag.
        /// </summary>
        private void monthlyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The quarterly box reaches the criteria as Quarterly; the monthly box is never read
            // directly.
            this.quarterlyCheckEdit.EditValue = !(bool)monthlyCheckEdit.EditValue;
        }

        private void quarterlyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.monthlyCheckEdit.EditValue = !(bool)quarterlyCheckEdit.EditValue;
        }
        /// <summary>
        /// Records-only and records with declaration are kept mutually exclusive; the criteria send
        /// only the records-only flag.
        /// </summary>
        private void RecordCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both record boxes are read-only and the record-and-declaration item is hidden, so
            // the user cannot change this pair on the page.
            this.RecordAndDeclarationCheckEdit.EditValue = !(bool)RecordCheckEdit.EditValue;
        }
        private void RecordAndDeclarationCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.RecordCheckEdit.EditValue = !(bool)RecordAndDeclarationCheckEdit.EditValue;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the binding sources created with it; the controls
            // are released through base.Dispose.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The page sequence comes from Pages.AddRange (welcome, parameters,
        /// fiscal report, purchase, invoices, generate, completion), not from the Controls.Add
        /// order. The generate page starts with Back, Next, Cancel and Finish disabled, and the
        /// completion page disallows Back, Cancel and Next. Grid columns bind by FieldName,
        /// including the nested Recipient.Reference and Supplier.Reference paths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceJpkV7WizardView));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageParameters = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.RecordCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RecordAndDeclarationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.monthlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.quarterlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dateofBirthEdit = new DevExpress.XtraEditors.DateEdit();
            this.lastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FirstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CorrectioncheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NotNaturalcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NaturalcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FirstTimecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.textEditExportPath = new DevExpress.XtraEditors.ButtonEdit();
            this.lookupEditCustoms = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.FirstNameLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LastNameLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DateOfBirthLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordlayoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordAndDeclarationlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageInvoiceDocuments = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonShippingSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonShippingSelectVisible = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonShippingDeselectVisible = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlInvoiceDocuments = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInvoiceDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInvoiceDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageGenerate = new DevExpress.XtraWizard.WizardPage();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.wizardPageFiscalReport = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PtuEtextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.TaxValuePtuCtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TaxValuePtuBtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.taxValuePtuAtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SumPtuDtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SumPtuCtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SumPtuBtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SumPtuAtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DateFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ReportNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ReportNumberlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DateFromLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SumPtuALayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SumPtuBlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SumPtuClayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SumPtuDlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DateToLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxValuePtuAlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxValuePtuBlayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxValuePtuClayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PtuElayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPagePurchase = new DevExpress.XtraWizard.WizardPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePurchase = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAndDeclarationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateofBirthEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateofBirthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrectioncheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotNaturalcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaturalcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstTimecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCustoms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordlayoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAndDeclarationlayoutControlItem)).BeginInit();
            this.wizardPageInvoiceDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoiceDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.wizardPageGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            this.wizardPageFiscalReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PtuEtextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuCtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuBtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxValuePtuAtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuDtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuCtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuBtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuAtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNumberlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuALayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuBlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuClayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuDlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuAlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuBlayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuClayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PtuElayoutControlItem)).BeginInit();
            this.wizardPagePurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            resources.ApplyResources(this.wizardControl, "wizardControl");
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageParameters);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageInvoiceDocuments);
            this.wizardControl.Controls.Add(this.wizardPageGenerate);
            this.wizardControl.Controls.Add(this.wizardPageFiscalReport);
            this.wizardControl.Controls.Add(this.wizardPagePurchase);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageParameters,
            this.wizardPageFiscalReport,
            this.wizardPagePurchase,
            this.wizardPageInvoiceDocuments,
            this.wizardPageGenerate,
            this.completionWizardPage});
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.OnSelectedPageChanged);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(OnFinishClick);
            // 
            // welcomeWizardPage
            // 
            resources.ApplyResources(this.welcomeWizardPage, "welcomeWizardPage");
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            // 
            // wizardPageParameters
            // 
            this.wizardPageParameters.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.wizardPageParameters, "wizardPageParameters");
            this.wizardPageParameters.Name = "wizardPageParameters";
            this.wizardPageParameters.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OnWizardPage1ParamtersValidating);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.RecordCheckEdit);
            this.layoutControl1.Controls.Add(this.RecordAndDeclarationCheckEdit);
            this.layoutControl1.Controls.Add(this.monthlyCheckEdit);
            this.layoutControl1.Controls.Add(this.quarterlyCheckEdit);
            this.layoutControl1.Controls.Add(this.dateofBirthEdit);
            this.layoutControl1.Controls.Add(this.lastNameTextEdit);
            this.layoutControl1.Controls.Add(this.FirstNameTextEdit);
            this.layoutControl1.Controls.Add(this.CorrectioncheckEdit);
            this.layoutControl1.Controls.Add(this.NotNaturalcheckEdit);
            this.layoutControl1.Controls.Add(this.NaturalcheckEdit);
            this.layoutControl1.Controls.Add(this.FirstTimecheckEdit);
            this.layoutControl1.Controls.Add(this.dateEditTo);
            this.layoutControl1.Controls.Add(this.dateEditFrom);
            this.layoutControl1.Controls.Add(this.textEditExportPath);
            this.layoutControl1.Controls.Add(this.lookupEditCustoms);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // RecordCheckEdit
            // 
            resources.ApplyResources(this.RecordCheckEdit, "RecordCheckEdit");
            this.RecordCheckEdit.Name = "RecordCheckEdit";
            this.RecordCheckEdit.Properties.Caption = resources.GetString("RecordCheckEdit.Properties.Caption");
            this.RecordCheckEdit.Properties.DisplayValueChecked = resources.GetString("RecordCheckEdit.Properties.DisplayValueChecked");
            this.RecordCheckEdit.Properties.DisplayValueGrayed = resources.GetString("RecordCheckEdit.Properties.DisplayValueGrayed");
            this.RecordCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("RecordCheckEdit.Properties.DisplayValueUnchecked");
            this.RecordCheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("RecordCheckEdit.Properties.GlyphVerticalAlignment")));
            this.RecordCheckEdit.Properties.ReadOnly = true;
            this.RecordCheckEdit.StyleController = this.layoutControl1;
            this.RecordCheckEdit.CheckedChanged += new System.EventHandler(this.RecordCheckEdit_CheckedChanged);
            // 
            // RecordAndDeclarationCheckEdit
            // 
            resources.ApplyResources(this.RecordAndDeclarationCheckEdit, "RecordAndDeclarationCheckEdit");
            this.RecordAndDeclarationCheckEdit.Name = "RecordAndDeclarationCheckEdit";
            this.RecordAndDeclarationCheckEdit.Properties.Caption = resources.GetString("RecordAndDeclarationCheckEdit.Properties.Caption");
            this.RecordAndDeclarationCheckEdit.Properties.DisplayValueChecked = resources.GetString("RecordAndDeclarationCheckEdit.Properties.DisplayValueChecked");
            this.RecordAndDeclarationCheckEdit.Properties.DisplayValueGrayed = resources.GetString("RecordAndDeclarationCheckEdit.Properties.DisplayValueGrayed");
            this.RecordAndDeclarationCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("RecordAndDeclarationCheckEdit.Properties.DisplayValueUnchecked");
            this.RecordAndDeclarationCheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("RecordAndDeclarationCheckEdit.Properties.GlyphVerticalAlignment")));
            this.RecordAndDeclarationCheckEdit.Properties.ReadOnly = true;
            this.RecordAndDeclarationCheckEdit.StyleController = this.layoutControl1;
            this.RecordAndDeclarationCheckEdit.CheckedChanged += new System.EventHandler(this.RecordAndDeclarationCheckEdit_CheckedChanged);
            // 
            // monthlyCheckEdit
            // 
            resources.ApplyResources(this.monthlyCheckEdit, "monthlyCheckEdit");
            this.monthlyCheckEdit.Name = "monthlyCheckEdit";
            this.monthlyCheckEdit.Properties.Caption = resources.GetString("monthlyCheckEdit.Properties.Caption");
            this.monthlyCheckEdit.Properties.DisplayValueChecked = resources.GetString("monthlyCheckEdit.Properties.DisplayValueChecked");
            this.monthlyCheckEdit.Properties.DisplayValueGrayed = resources.GetString("monthlyCheckEdit.Properties.DisplayValueGrayed");
            this.monthlyCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("monthlyCheckEdit.Properties.DisplayValueUnchecked");
            this.monthlyCheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("monthlyCheckEdit.Properties.GlyphVerticalAlignment")));
            this.monthlyCheckEdit.StyleController = this.layoutControl1;
            this.monthlyCheckEdit.CheckedChanged += new System.EventHandler(this.monthlyCheckEdit_CheckedChanged);
            // 
            // quarterlyCheckEdit
            // 
            resources.ApplyResources(this.quarterlyCheckEdit, "quarterlyCheckEdit");
            this.quarterlyCheckEdit.Name = "quarterlyCheckEdit";
            this.quarterlyCheckEdit.Properties.Caption = resources.GetString("quarterlyCheckEdit.Properties.Caption");
            this.quarterlyCheckEdit.Properties.DisplayValueChecked = resources.GetString("quarterlyCheckEdit.Properties.DisplayValueChecked");
            this.quarterlyCheckEdit.Properties.DisplayValueGrayed = resources.GetString("quarterlyCheckEdit.Properties.DisplayValueGrayed");
            this.quarterlyCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("quarterlyCheckEdit.Properties.DisplayValueUnchecked");
            this.quarterlyCheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("quarterlyCheckEdit.Properties.GlyphVerticalAlignment")));
            this.quarterlyCheckEdit.StyleController = this.layoutControl1;
            this.quarterlyCheckEdit.CheckedChanged += new System.EventHandler(this.quarterlyCheckEdit_CheckedChanged);
            // 
            // dateofBirthEdit
            // 
            resources.ApplyResources(this.dateofBirthEdit, "dateofBirthEdit");
            this.dateofBirthEdit.Name = "dateofBirthEdit";
            this.dateofBirthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateofBirthEdit.Properties.Buttons"))))});
            this.dateofBirthEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateofBirthEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateofBirthEdit.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateofBirthEdit.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateofBirthEdit.Properties.Mask.EditMask = resources.GetString("dateofBirthEdit.Properties.Mask.EditMask");
            this.dateofBirthEdit.StyleController = this.layoutControl1;
            // 
            // lastNameTextEdit
            // 
            resources.ApplyResources(this.lastNameTextEdit, "lastNameTextEdit");
            this.lastNameTextEdit.Name = "lastNameTextEdit";
            this.lastNameTextEdit.StyleController = this.layoutControl1;
            // 
            // FirstNameTextEdit
            // 
            resources.ApplyResources(this.FirstNameTextEdit, "FirstNameTextEdit");
            this.FirstNameTextEdit.Name = "FirstNameTextEdit";
            this.FirstNameTextEdit.StyleController = this.layoutControl1;
            // 
            // CorrectioncheckEdit
            // 
            resources.ApplyResources(this.CorrectioncheckEdit, "CorrectioncheckEdit");
            this.CorrectioncheckEdit.Name = "CorrectioncheckEdit";
            this.CorrectioncheckEdit.Properties.Caption = resources.GetString("CorrectioncheckEdit.Properties.Caption");
            this.CorrectioncheckEdit.Properties.DisplayValueChecked = resources.GetString("CorrectioncheckEdit.Properties.DisplayValueChecked");
            this.CorrectioncheckEdit.Properties.DisplayValueGrayed = resources.GetString("CorrectioncheckEdit.Properties.DisplayValueGrayed");
            this.CorrectioncheckEdit.Properties.DisplayValueUnchecked = resources.GetString("CorrectioncheckEdit.Properties.DisplayValueUnchecked");
            this.CorrectioncheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("CorrectioncheckEdit.Properties.GlyphVerticalAlignment")));
            this.CorrectioncheckEdit.StyleController = this.layoutControl1;
            this.CorrectioncheckEdit.CheckedChanged += new System.EventHandler(CorrectioncheckEdit_CheckedChanged);
            // 
            // NotNaturalcheckEdit
            // 
            resources.ApplyResources(this.NotNaturalcheckEdit, "NotNaturalcheckEdit");
            this.NotNaturalcheckEdit.Name = "NotNaturalcheckEdit";
            this.NotNaturalcheckEdit.Properties.Caption = resources.GetString("NotNaturalcheckEdit.Properties.Caption");
            this.NotNaturalcheckEdit.Properties.DisplayValueChecked = resources.GetString("NotNaturalcheckEdit.Properties.DisplayValueChecked");
            this.NotNaturalcheckEdit.Properties.DisplayValueGrayed = resources.GetString("NotNaturalcheckEdit.Properties.DisplayValueGrayed");
            this.NotNaturalcheckEdit.Properties.DisplayValueUnchecked = resources.GetString("NotNaturalcheckEdit.Properties.DisplayValueUnchecked");
            this.NotNaturalcheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("NotNaturalcheckEdit.Properties.GlyphVerticalAlignment")));
            this.NotNaturalcheckEdit.StyleController = this.layoutControl1;
            this.NotNaturalcheckEdit.CheckedChanged += new System.EventHandler(NotNaturalcheckEdit_CheckedChanged);
            // 
            // NaturalcheckEdit
            // 
            resources.ApplyResources(this.NaturalcheckEdit, "NaturalcheckEdit");
            this.NaturalcheckEdit.Name = "NaturalcheckEdit";
            this.NaturalcheckEdit.Properties.Caption = resources.GetString("NaturalcheckEdit.Properties.Caption");
            this.NaturalcheckEdit.Properties.DisplayValueChecked = resources.GetString("NaturalcheckEdit.Properties.DisplayValueChecked");
            this.NaturalcheckEdit.Properties.DisplayValueGrayed = resources.GetString("NaturalcheckEdit.Properties.DisplayValueGrayed");
            this.NaturalcheckEdit.Properties.DisplayValueUnchecked = resources.GetString("NaturalcheckEdit.Properties.DisplayValueUnchecked");
            this.NaturalcheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("NaturalcheckEdit.Properties.GlyphVerticalAlignment")));
            this.NaturalcheckEdit.StyleController = this.layoutControl1;
            this.NaturalcheckEdit.CheckedChanged += new System.EventHandler(NaturalcheckEdit_CheckedChanged);
            // 
            // FirstTimecheckEdit
            // 
            resources.ApplyResources(this.FirstTimecheckEdit, "FirstTimecheckEdit");
            this.FirstTimecheckEdit.Name = "FirstTimecheckEdit";
            this.FirstTimecheckEdit.Properties.Caption = resources.GetString("FirstTimecheckEdit.Properties.Caption");
            this.FirstTimecheckEdit.Properties.DisplayValueChecked = resources.GetString("FirstTimecheckEdit.Properties.DisplayValueChecked");
            this.FirstTimecheckEdit.Properties.DisplayValueGrayed = resources.GetString("FirstTimecheckEdit.Properties.DisplayValueGrayed");
            this.FirstTimecheckEdit.Properties.DisplayValueUnchecked = resources.GetString("FirstTimecheckEdit.Properties.DisplayValueUnchecked");
            this.FirstTimecheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("FirstTimecheckEdit.Properties.GlyphVerticalAlignment")));
            this.FirstTimecheckEdit.Properties.ReadOnly = true;
            this.FirstTimecheckEdit.StyleController = this.layoutControl1;
            this.FirstTimecheckEdit.CheckedChanged += new System.EventHandler(FirstTimecheckEdit_CheckedChanged);
            // 
            // dateEditTo
            // 
            resources.ApplyResources(this.dateEditTo, "dateEditTo");
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTo.Properties.Buttons"))))});
            this.dateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTo.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditTo.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditTo.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditTo.Properties.Mask.EditMask = resources.GetString("dateEditTo.Properties.Mask.EditMask");
            this.dateEditTo.StyleController = this.layoutControl1;
            // 
            // dateEditFrom
            // 
            resources.ApplyResources(this.dateEditFrom, "dateEditFrom");
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFrom.Properties.Buttons"))))});
            this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFrom.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditFrom.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditFrom.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditFrom.Properties.Mask.EditMask = resources.GetString("dateEditFrom.Properties.Mask.EditMask");
            this.dateEditFrom.StyleController = this.layoutControl1;
            // 
            // textEditExportPath
            // 
            resources.ApplyResources(this.textEditExportPath, "textEditExportPath");
            this.textEditExportPath.Name = "textEditExportPath";
            this.textEditExportPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditExportPath.StyleController = this.layoutControl1;
            this.textEditExportPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnTextEditExportPathButtonClick);
            // 
            // lookupEditCustoms
            // 
            resources.ApplyResources(this.lookupEditCustoms, "lookupEditCustoms");
            this.lookupEditCustoms.Name = "lookupEditCustoms";
            this.lookupEditCustoms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookupEditCustoms.Properties.Buttons"))))});
            this.lookupEditCustoms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookupEditCustoms.Properties.Columns"), resources.GetString("lookupEditCustoms.Properties.Columns1"))});
            this.lookupEditCustoms.Properties.DisplayMember = "Key";
            this.lookupEditCustoms.Properties.NullText = resources.GetString("lookupEditCustoms.Properties.NullText");
            this.lookupEditCustoms.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookupEditCustoms.Properties.ValueMember = "Value";
            this.lookupEditCustoms.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.FirstNameLayoutControlItem,
            this.LastNameLayoutControlItem,
            this.DateOfBirthLayoutControlItem,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.RecordlayoutControlItem16,
            this.RecordAndDeclarationlayoutControlItem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(687, 440);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.dateEditFrom;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(667, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 308);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(667, 112);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.dateEditTo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(667, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.lookupEditCustoms;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(667, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.textEditExportPath;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(667, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.NotNaturalcheckEdit;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(333, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.NaturalcheckEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(334, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.FirstTimecheckEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(333, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.CorrectioncheckEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(333, 84);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(334, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FirstNameLayoutControlItem
            // 
            resources.ApplyResources(this.FirstNameLayoutControlItem, "FirstNameLayoutControlItem");
            this.FirstNameLayoutControlItem.Control = this.FirstNameTextEdit;
            this.FirstNameLayoutControlItem.Location = new System.Drawing.Point(0, 224);
            this.FirstNameLayoutControlItem.Name = "FirstNameLayoutControlItem";
            this.FirstNameLayoutControlItem.Size = new System.Drawing.Size(667, 28);
            this.FirstNameLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.FirstNameLayoutControlItem.TextSize = new System.Drawing.Size(117, 13);
            this.FirstNameLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LastNameLayoutControlItem
            // 
            resources.ApplyResources(this.LastNameLayoutControlItem, "LastNameLayoutControlItem");
            this.LastNameLayoutControlItem.Control = this.lastNameTextEdit;
            this.LastNameLayoutControlItem.Location = new System.Drawing.Point(0, 252);
            this.LastNameLayoutControlItem.Name = "LastNameLayoutControlItem";
            this.LastNameLayoutControlItem.Size = new System.Drawing.Size(667, 28);
            this.LastNameLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.LastNameLayoutControlItem.TextSize = new System.Drawing.Size(117, 13);
            this.LastNameLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DateOfBirthLayoutControlItem
            // 
            resources.ApplyResources(this.DateOfBirthLayoutControlItem, "DateOfBirthLayoutControlItem");
            this.DateOfBirthLayoutControlItem.Control = this.dateofBirthEdit;
            this.DateOfBirthLayoutControlItem.Location = new System.Drawing.Point(0, 280);
            this.DateOfBirthLayoutControlItem.Name = "DateOfBirthLayoutControlItem";
            this.DateOfBirthLayoutControlItem.Size = new System.Drawing.Size(667, 28);
            this.DateOfBirthLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.DateOfBirthLayoutControlItem.TextSize = new System.Drawing.Size(117, 13);
            this.DateOfBirthLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.monthlyCheckEdit;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(333, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.quarterlyCheckEdit;
            this.layoutControlItem13.Location = new System.Drawing.Point(333, 28);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(334, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // RecordlayoutControlItem16
            // 
            resources.ApplyResources(this.RecordlayoutControlItem16, "RecordlayoutControlItem16");
            this.RecordlayoutControlItem16.Control = this.RecordCheckEdit;
            this.RecordlayoutControlItem16.Location = new System.Drawing.Point(0, 56);
            this.RecordlayoutControlItem16.Name = "RecordlayoutControlItem16";
            this.RecordlayoutControlItem16.Size = new System.Drawing.Size(333, 28);
            this.RecordlayoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.RecordlayoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.RecordlayoutControlItem16.TextVisible = false;
            // 
            // RecordAndDeclarationlayoutControlItem
            // 
            resources.ApplyResources(this.RecordAndDeclarationlayoutControlItem, "RecordAndDeclarationlayoutControlItem");
            this.RecordAndDeclarationlayoutControlItem.Control = this.RecordAndDeclarationCheckEdit;
            this.RecordAndDeclarationlayoutControlItem.Location = new System.Drawing.Point(333, 56);
            this.RecordAndDeclarationlayoutControlItem.Name = "RecordAndDeclarationlayoutControlItem";
            this.RecordAndDeclarationlayoutControlItem.Size = new System.Drawing.Size(334, 28);
            this.RecordAndDeclarationlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.RecordAndDeclarationlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RecordAndDeclarationlayoutControlItem.TextVisible = false;
            this.RecordAndDeclarationlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // completionWizardPage
            // 
            resources.ApplyResources(this.completionWizardPage, "completionWizardPage");
            this.completionWizardPage.AllowBack = false;
            this.completionWizardPage.AllowCancel = false;
            this.completionWizardPage.AllowNext = false;
            this.completionWizardPage.Name = "completionWizardPage";
            // 
            // wizardPageInvoiceDocuments
            // 
            this.wizardPageInvoiceDocuments.Controls.Add(this.layoutControl3);
            resources.ApplyResources(this.wizardPageInvoiceDocuments, "wizardPageInvoiceDocuments");
            this.wizardPageInvoiceDocuments.Name = "wizardPageInvoiceDocuments";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.panelControl1);
            this.layoutControl3.Controls.Add(this.gridControlInvoiceDocuments);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonShippingSelectAll);
            this.panelControl1.Controls.Add(this.simpleButtonShippingDeselectVisible);
            this.panelControl1.Controls.Add(this.simpleButtonShippingSelectVisible);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonShippingSelectAll
            // 
            resources.ApplyResources(this.simpleButtonShippingSelectAll, "simpleButtonShippingSelectAll");
            this.simpleButtonShippingSelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonShippingSelectAll.ImageOptions.Image")));
            this.simpleButtonShippingSelectAll.Name = "simpleButtonShippingSelectAll";
            this.simpleButtonShippingSelectAll.StyleController = this.layoutControl3;
            this.simpleButtonShippingSelectAll.Click += new System.EventHandler(this.simpleButtonShippingSelectAll_Click);
            // 
            // simpleButtonShippingSelectVisible
            // 
            resources.ApplyResources(this.simpleButtonShippingSelectVisible, "simpleButtonShippingSelectVisible");
            this.simpleButtonShippingSelectVisible.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButtonShippingSelectVisible.Name = "simpleButtonShippingSelectVisible";
            this.simpleButtonShippingSelectVisible.Click += new System.EventHandler(this.simpleButtonShippingSelectVisible_Click);
            // 
            // simpleButtonShippingDeselectVisible
            // 
            resources.ApplyResources(this.simpleButtonShippingDeselectVisible, "simpleButtonShippingDeselectVisible");
            this.simpleButtonShippingDeselectVisible.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonShippingDeselectVisible.Name = "simpleButtonShippingDeselectVisible";
            this.simpleButtonShippingDeselectVisible.Click += new System.EventHandler(this.simpleButtonShippingDeselectVisible_Click);
            // 
            // gridControlInvoiceDocuments
            // 
            resources.ApplyResources(this.gridControlInvoiceDocuments, "gridControlInvoiceDocuments");
            this.gridControlInvoiceDocuments.DataSource = this.bindingSourceInvoiceDocuments;
            this.gridControlInvoiceDocuments.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlInvoiceDocuments.EmbeddedNavigator.AccessibleDescription");
            this.gridControlInvoiceDocuments.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlInvoiceDocuments.EmbeddedNavigator.AccessibleName");
            this.gridControlInvoiceDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.Anchor")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.BackgroundImage")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.ImeMode")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.Margin")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.MaximumSize")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.TextLocation")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.ToolTip = resources.GetString("gridControlInvoiceDocuments.EmbeddedNavigator.ToolTip");
            this.gridControlInvoiceDocuments.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlInvoiceDocuments.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlInvoiceDocuments.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlInvoiceDocuments.EmbeddedNavigator.ToolTipTitle");
            this.gridControlInvoiceDocuments.MainView = this.gridViewInvoiceDocuments;
            this.gridControlInvoiceDocuments.Name = "gridControlInvoiceDocuments";
            this.gridControlInvoiceDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoiceDocuments});
            // 
            // bindingSourceInvoiceDocuments
            // 
            this.bindingSourceInvoiceDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceDto);
            // 
            // gridViewInvoiceDocuments
            // 
            resources.ApplyResources(this.gridViewInvoiceDocuments, "gridViewInvoiceDocuments");
            this.gridViewInvoiceDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colNumber,
            this.colCreateDate,
            this.colPlannedDate,
            this.colUserComment,
            this.colRecipient,
            this.colStatus,
            this.colIssueDate});
            this.gridViewInvoiceDocuments.DetailHeight = 284;
            this.gridViewInvoiceDocuments.GridControl = this.gridControlInvoiceDocuments;
            this.gridViewInvoiceDocuments.Name = "gridViewInvoiceDocuments";
            this.gridViewInvoiceDocuments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInvoiceDocuments.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.DisplayFormat.FormatString = "d";
            this.colPlannedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colRecipient
            // 
            resources.ApplyResources(this.colRecipient, "colRecipient");
            this.colRecipient.FieldName = "Recipient.Reference";
            this.colRecipient.MinWidth = 17;
            this.colRecipient.Name = "colRecipient";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "IssueTime";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup3.Size = new System.Drawing.Size(687, 440);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.gridControlInvoiceDocuments;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.Name = "layoutControlItem4";
            this.layoutControlItem6.Size = new System.Drawing.Size(667, 392);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.panelControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem6";
            this.layoutControlItem7.Size = new System.Drawing.Size(667, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // wizardPageGenerate
            // 
            resources.ApplyResources(this.wizardPageGenerate, "wizardPageGenerate");
            this.wizardPageGenerate.AllowBack = false;
            this.wizardPageGenerate.AllowCancel = false;
            this.wizardPageGenerate.AllowFinish = false;
            this.wizardPageGenerate.AllowNext = false;
            this.wizardPageGenerate.Controls.Add(this.progressBarControl);
            this.wizardPageGenerate.Controls.Add(this.memoEditLog);
            this.wizardPageGenerate.Name = "wizardPageGenerate";
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControl.Properties.AutoHeight")));
            // 
            // memoEditLog
            // 
            resources.ApplyResources(this.memoEditLog, "memoEditLog");
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // wizardPageFiscalReport
            // 
            this.wizardPageFiscalReport.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.wizardPageFiscalReport, "wizardPageFiscalReport");
            this.wizardPageFiscalReport.Name = "wizardPageFiscalReport";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.PtuEtextEdit1);
            this.layoutControl2.Controls.Add(this.memoEdit1);
            this.layoutControl2.Controls.Add(this.TaxValuePtuCtextEdit);
            this.layoutControl2.Controls.Add(this.TaxValuePtuBtextEdit);
            this.layoutControl2.Controls.Add(this.taxValuePtuAtextEdit);
            this.layoutControl2.Controls.Add(this.SumPtuDtextEdit);
            this.layoutControl2.Controls.Add(this.SumPtuCtextEdit);
            this.layoutControl2.Controls.Add(this.SumPtuBtextEdit);
            this.layoutControl2.Controls.Add(this.SumPtuAtextEdit);
            this.layoutControl2.Controls.Add(this.DateToDateEdit);
            this.layoutControl2.Controls.Add(this.DateFromDateEdit);
            this.layoutControl2.Controls.Add(this.ReportNumberTextEdit);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            // 
            // PtuEtextEdit1
            // 
            resources.ApplyResources(this.PtuEtextEdit1, "PtuEtextEdit1");
            this.PtuEtextEdit1.Name = "PtuEtextEdit1";
            this.PtuEtextEdit1.StyleController = this.layoutControl2;
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.StyleController = this.layoutControl2;
            // 
            // TaxValuePtuCtextEdit
            // 
            resources.ApplyResources(this.TaxValuePtuCtextEdit, "TaxValuePtuCtextEdit");
            this.TaxValuePtuCtextEdit.Name = "TaxValuePtuCtextEdit";
            this.TaxValuePtuCtextEdit.StyleController = this.layoutControl2;
            // 
            // TaxValuePtuBtextEdit
            // 
            resources.ApplyResources(this.TaxValuePtuBtextEdit, "TaxValuePtuBtextEdit");
            this.TaxValuePtuBtextEdit.Name = "TaxValuePtuBtextEdit";
            this.TaxValuePtuBtextEdit.StyleController = this.layoutControl2;
            // 
            // taxValuePtuAtextEdit
            // 
            resources.ApplyResources(this.taxValuePtuAtextEdit, "taxValuePtuAtextEdit");
            this.taxValuePtuAtextEdit.Name = "taxValuePtuAtextEdit";
            this.taxValuePtuAtextEdit.StyleController = this.layoutControl2;
            // 
            // SumPtuDtextEdit
            // 
            resources.ApplyResources(this.SumPtuDtextEdit, "SumPtuDtextEdit");
            this.SumPtuDtextEdit.Name = "SumPtuDtextEdit";
            this.SumPtuDtextEdit.StyleController = this.layoutControl2;
            // 
            // SumPtuCtextEdit
            // 
            resources.ApplyResources(this.SumPtuCtextEdit, "SumPtuCtextEdit");
            this.SumPtuCtextEdit.Name = "SumPtuCtextEdit";
            this.SumPtuCtextEdit.StyleController = this.layoutControl2;
            // 
            // SumPtuBtextEdit
            // 
            resources.ApplyResources(this.SumPtuBtextEdit, "SumPtuBtextEdit");
            this.SumPtuBtextEdit.Name = "SumPtuBtextEdit";
            this.SumPtuBtextEdit.StyleController = this.layoutControl2;
            // 
            // SumPtuAtextEdit
            // 
            resources.ApplyResources(this.SumPtuAtextEdit, "SumPtuAtextEdit");
            this.SumPtuAtextEdit.Name = "SumPtuAtextEdit";
            this.SumPtuAtextEdit.StyleController = this.layoutControl2;
            // 
            // DateToDateEdit
            // 
            resources.ApplyResources(this.DateToDateEdit, "DateToDateEdit");
            this.DateToDateEdit.Name = "DateToDateEdit";
            this.DateToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateToDateEdit.Properties.Buttons"))))});
            this.DateToDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateToDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.DateToDateEdit.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("DateToDateEdit.Properties.CalendarTimeProperties.Mask.EditMask");
            this.DateToDateEdit.Properties.Mask.EditMask = resources.GetString("DateToDateEdit.Properties.Mask.EditMask");
            this.DateToDateEdit.StyleController = this.layoutControl2;
            // 
            // DateFromDateEdit
            // 
            resources.ApplyResources(this.DateFromDateEdit, "DateFromDateEdit");
            this.DateFromDateEdit.Name = "DateFromDateEdit";
            this.DateFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateFromDateEdit.Properties.Buttons"))))});
            this.DateFromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DateFromDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.DateFromDateEdit.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("DateFromDateEdit.Properties.CalendarTimeProperties.Mask.EditMask");
            this.DateFromDateEdit.Properties.Mask.EditMask = resources.GetString("DateFromDateEdit.Properties.Mask.EditMask");
            this.DateFromDateEdit.StyleController = this.layoutControl2;
            // 
            // ReportNumberTextEdit
            // 
            resources.ApplyResources(this.ReportNumberTextEdit, "ReportNumberTextEdit");
            this.ReportNumberTextEdit.Name = "ReportNumberTextEdit";
            this.ReportNumberTextEdit.StyleController = this.layoutControl2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ReportNumberlayoutControlItem,
            this.DateFromLayoutControlItem,
            this.SumPtuALayoutControlItem,
            this.SumPtuBlayoutControlItem,
            this.SumPtuClayoutControlItem,
            this.SumPtuDlayoutControlItem,
            this.DateToLayoutControlItem,
            this.TaxValuePtuAlayoutControlItem,
            this.TaxValuePtuBlayoutControlItem,
            this.TaxValuePtuClayoutControlItem,
            this.layoutControlItem11,
            this.PtuElayoutControlItem});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(683, 437);
            this.Root.TextVisible = false;
            // 
            // ReportNumberlayoutControlItem
            // 
            resources.ApplyResources(this.ReportNumberlayoutControlItem, "ReportNumberlayoutControlItem");
            this.ReportNumberlayoutControlItem.Control = this.ReportNumberTextEdit;
            this.ReportNumberlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.ReportNumberlayoutControlItem.Name = "ReportNumberlayoutControlItem";
            this.ReportNumberlayoutControlItem.Size = new System.Drawing.Size(663, 24);
            this.ReportNumberlayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // DateFromLayoutControlItem
            // 
            resources.ApplyResources(this.DateFromLayoutControlItem, "DateFromLayoutControlItem");
            this.DateFromLayoutControlItem.Control = this.DateFromDateEdit;
            this.DateFromLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.DateFromLayoutControlItem.Name = "DateFromLayoutControlItem";
            this.DateFromLayoutControlItem.Size = new System.Drawing.Size(331, 28);
            this.DateFromLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.DateFromLayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // SumPtuALayoutControlItem
            // 
            resources.ApplyResources(this.SumPtuALayoutControlItem, "SumPtuALayoutControlItem");
            this.SumPtuALayoutControlItem.Control = this.SumPtuAtextEdit;
            this.SumPtuALayoutControlItem.Location = new System.Drawing.Point(0, 52);
            this.SumPtuALayoutControlItem.Name = "SumPtuALayoutControlItem";
            this.SumPtuALayoutControlItem.Size = new System.Drawing.Size(331, 28);
            this.SumPtuALayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.SumPtuALayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // SumPtuBlayoutControlItem
            // 
            resources.ApplyResources(this.SumPtuBlayoutControlItem, "SumPtuBlayoutControlItem");
            this.SumPtuBlayoutControlItem.Control = this.SumPtuBtextEdit;
            this.SumPtuBlayoutControlItem.Location = new System.Drawing.Point(0, 80);
            this.SumPtuBlayoutControlItem.Name = "SumPtuBlayoutControlItem";
            this.SumPtuBlayoutControlItem.Size = new System.Drawing.Size(331, 28);
            this.SumPtuBlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.SumPtuBlayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // SumPtuClayoutControlItem
            // 
            resources.ApplyResources(this.SumPtuClayoutControlItem, "SumPtuClayoutControlItem");
            this.SumPtuClayoutControlItem.Control = this.SumPtuCtextEdit;
            this.SumPtuClayoutControlItem.Location = new System.Drawing.Point(0, 108);
            this.SumPtuClayoutControlItem.Name = "SumPtuClayoutControlItem";
            this.SumPtuClayoutControlItem.Size = new System.Drawing.Size(331, 28);
            this.SumPtuClayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.SumPtuClayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // SumPtuDlayoutControlItem
            // 
            resources.ApplyResources(this.SumPtuDlayoutControlItem, "SumPtuDlayoutControlItem");
            this.SumPtuDlayoutControlItem.Control = this.SumPtuDtextEdit;
            this.SumPtuDlayoutControlItem.Location = new System.Drawing.Point(0, 136);
            this.SumPtuDlayoutControlItem.Name = "SumPtuDlayoutControlItem";
            this.SumPtuDlayoutControlItem.Size = new System.Drawing.Size(331, 28);
            this.SumPtuDlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.SumPtuDlayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // DateToLayoutControlItem
            // 
            resources.ApplyResources(this.DateToLayoutControlItem, "DateToLayoutControlItem");
            this.DateToLayoutControlItem.Control = this.DateToDateEdit;
            this.DateToLayoutControlItem.Location = new System.Drawing.Point(331, 24);
            this.DateToLayoutControlItem.Name = "DateToLayoutControlItem";
            this.DateToLayoutControlItem.Size = new System.Drawing.Size(332, 28);
            this.DateToLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.DateToLayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // TaxValuePtuAlayoutControlItem
            // 
            resources.ApplyResources(this.TaxValuePtuAlayoutControlItem, "TaxValuePtuAlayoutControlItem");
            this.TaxValuePtuAlayoutControlItem.Control = this.taxValuePtuAtextEdit;
            this.TaxValuePtuAlayoutControlItem.Location = new System.Drawing.Point(331, 52);
            this.TaxValuePtuAlayoutControlItem.Name = "TaxValuePtuAlayoutControlItem";
            this.TaxValuePtuAlayoutControlItem.Size = new System.Drawing.Size(332, 28);
            this.TaxValuePtuAlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.TaxValuePtuAlayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // TaxValuePtuBlayoutControlItem
            // 
            resources.ApplyResources(this.TaxValuePtuBlayoutControlItem, "TaxValuePtuBlayoutControlItem");
            this.TaxValuePtuBlayoutControlItem.Control = this.TaxValuePtuBtextEdit;
            this.TaxValuePtuBlayoutControlItem.Location = new System.Drawing.Point(331, 80);
            this.TaxValuePtuBlayoutControlItem.Name = "TaxValuePtuBlayoutControlItem";
            this.TaxValuePtuBlayoutControlItem.Size = new System.Drawing.Size(332, 28);
            this.TaxValuePtuBlayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.TaxValuePtuBlayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // TaxValuePtuClayoutControlItem
            // 
            resources.ApplyResources(this.TaxValuePtuClayoutControlItem, "TaxValuePtuClayoutControlItem");
            this.TaxValuePtuClayoutControlItem.Control = this.TaxValuePtuCtextEdit;
            this.TaxValuePtuClayoutControlItem.Location = new System.Drawing.Point(331, 108);
            this.TaxValuePtuClayoutControlItem.Name = "TaxValuePtuClayoutControlItem";
            this.TaxValuePtuClayoutControlItem.Size = new System.Drawing.Size(332, 28);
            this.TaxValuePtuClayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.TaxValuePtuClayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.memoEdit1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(663, 253);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // PtuElayoutControlItem
            // 
            resources.ApplyResources(this.PtuElayoutControlItem, "PtuElayoutControlItem");
            this.PtuElayoutControlItem.Control = this.PtuEtextEdit1;
            this.PtuElayoutControlItem.Location = new System.Drawing.Point(331, 136);
            this.PtuElayoutControlItem.Name = "PtuElayoutControlItem";
            this.PtuElayoutControlItem.Size = new System.Drawing.Size(332, 28);
            this.PtuElayoutControlItem.TextSize = new System.Drawing.Size(114, 13);
            // 
            // wizardPagePurchase
            // 
            this.wizardPagePurchase.Controls.Add(this.panelControl2);
            this.wizardPagePurchase.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.wizardPagePurchase, "wizardPagePurchase");
            this.wizardPagePurchase.Name = "wizardPagePurchase";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.simpleButton3);
            this.panelControl2.Name = "panelControl2";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.layoutControl3;
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // simpleButton3
            // 
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButton3.Name = "simpleButton3";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.bindingSourcePurchase;
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourcePurchase
            // 
            this.bindingSourcePurchase.DataSource = typeof(ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsPrint.PrintSelectedGroupChildren = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Number";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "g";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "IssueTime";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "UserComment";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Supplier.Reference";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // InvoiceJpkV7WizardView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InvoiceJpkV7WizardView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceJpkV7WizardView";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RecordCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAndDeclarationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateofBirthEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateofBirthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrectioncheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotNaturalcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaturalcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstTimecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCustoms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordlayoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordAndDeclarationlayoutControlItem)).EndInit();
            this.wizardPageInvoiceDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoiceDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.wizardPageGenerate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            this.wizardPageFiscalReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PtuEtextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuCtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuBtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxValuePtuAtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuDtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuCtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuBtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuAtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportNumberlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuALayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuBlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuClayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPtuDlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuAlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuBlayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxValuePtuClayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PtuElayoutControlItem)).EndInit();
            this.wizardPagePurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        /// <summary>
        /// Its Tag, set after the first visit, decides whether OnWizardPage1ParamtersShown applies
        /// defaults or clears the invoice page's Tag.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageParameters;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DateEdit dateEditTo;
        private DateEdit dateEditFrom;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private ButtonEdit textEditExportPath;
        /// <summary>
        /// Its Tag is cleared on each repeat visit to the parameters page, which makes the invoice
        /// list reload with the current dates.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageInvoiceDocuments;
        private DevExpress.XtraWizard.WizardPage wizardPageGenerate;
        /// <summary>
        /// After loading, holds the invoice list with the valuation corrections appended; the
        /// select buttons and the generate page read it back.
        /// </summary>
        private BindingSource bindingSourceInvoiceDocuments;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonShippingSelectAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonShippingDeselectVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButtonShippingSelectVisible;
        private DevExpress.XtraGrid.GridControl gridControlInvoiceDocuments;
        private GridView gridViewInvoiceDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        /// <summary>
        /// Shows the tax office table's Key and stores its Value, which the generate page unboxes
        /// as an int.
        /// </summary>
        private LookUpEdit lookupEditCustoms;
        /// <summary>
        /// Read-only log with no scroll bars; lines are prepended so the newest stays at the top.
        /// </summary>
        private MemoEdit memoEditLog;
        /// <summary>
        /// Set from notification Percent values and forced to 100 after a successful return if it
        /// is lower.
        /// </summary>
        private ProgressBarControl progressBarControl;
        /// <summary>
        /// Read-only and set true in OnLoad; its value is sent as FirstTime.
        /// </summary>
        private CheckEdit FirstTimecheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private CheckEdit CorrectioncheckEdit;
        private CheckEdit NotNaturalcheckEdit;
        /// <summary>
        /// When ticked, shows the personal rows, requires their data on validation and adds them to
        /// the criteria.
        /// </summary>
        private CheckEdit NaturalcheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Shows the chosen period and collects the fiscal printer report number and totals used on
        /// the generate page.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageFiscalReport;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// A non-null value here is the only trigger for sending the fiscal printer report block.
        /// </summary>
        private TextEdit ReportNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ReportNumberlayoutControlItem;
        private DateEdit DateFromDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem DateFromLayoutControlItem;
        private TextEdit TaxValuePtuCtextEdit;
        private TextEdit TaxValuePtuBtextEdit;
        private TextEdit taxValuePtuAtextEdit;
        private TextEdit SumPtuDtextEdit;
        private TextEdit SumPtuCtextEdit;
        private TextEdit SumPtuBtextEdit;
        private TextEdit SumPtuAtextEdit;
        private DateEdit DateToDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem DateToLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SumPtuALayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SumPtuBlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SumPtuClayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SumPtuDlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TaxValuePtuAlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TaxValuePtuBlayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TaxValuePtuClayoutControlItem;
        /// <summary>
        /// Read-only, borderless, centred text block on the fiscal page; its contents are never
        /// read by the code.
        /// </summary>
        private MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Cast to DateTime for the criteria only when the natural-person box is ticked.
        /// </summary>
        private DateEdit dateofBirthEdit;
        private TextEdit lastNameTextEdit;
        private TextEdit FirstNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem FirstNameLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem LastNameLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem DateOfBirthLayoutControlItem;
        private CheckEdit monthlyCheckEdit;
        /// <summary>
        /// Its value is what the criteria send as Quarterly.
        /// </summary>
        private CheckEdit quarterlyCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Read-only; its value is sent as OnlyRecords, and its partner is kept opposite by the
        /// paired handlers.
        /// </summary>
        private CheckEdit RecordCheckEdit;
        private CheckEdit RecordAndDeclarationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem RecordlayoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem RecordAndDeclarationlayoutControlItem;
        /// <summary>
        /// Feeds TotalSalesPtuE; like the other totals, it is parsed with the current culture and
        /// counts as zero when null.
        /// </summary>
        private TextEdit PtuEtextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem PtuElayoutControlItem;
        /// <summary>
        /// Its Tag is not cleared on return to the parameters page, so the purchase list keeps the
        /// first-loaded dates and ticks.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPagePurchase;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Holds the purchase document list; the generate page reads its ticked rows' numbers into
        /// PurchaseDocuments.
        /// </summary>
        private BindingSource bindingSourcePurchase;
    }
}
