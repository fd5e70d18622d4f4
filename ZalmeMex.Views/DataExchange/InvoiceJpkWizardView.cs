/*
 * Gathers a period, tax office, first-submission flag and target file, asks the server for a JPK
 * file built from the invoices issued in that period, and writes the result to disk. OK runs Run,
 * which lists the invoices and passes their numbers to Generate. Generate adds the form values to
 * the criteria, calls the server and saves the decoded text. Any failure leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Jpk;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.DataExchange
{
    /// <summary>
    /// Exports the sales documents issued in a period to a JPK_FA file for the chosen tax office.
    /// </summary>
    public partial class InvoiceJpkWizardView : BaseDialogView
    {

        public InvoiceJpkWizardView()
        {
            InitializeComponent();
            // InitializeCriteria uses controls created by InitializeComponent, so it must run
            // after it.
            InitializeCriteria();
        }

        private async Task Run()
        {
            // With every include flag set and PageSize at int.MaxValue, all invoices of the period
            // come back in a single page.
            var invoices = await ClientProvider.Provide<IInvoiceClient>().List(new InvoiceFilterDto
            {
                IssueDateFilter = Period,
                IncludeAllDefinitions = true,
                IncludeAllRecipients = true,
                IncludeAllTypes = true,
                PageSize = int.MaxValue
            });

            await Generate(new JpkCriteriaDto
            {
                JpkType = JpkType.InvoiceJpk,
                DocumentsNumber = invoices.Items.Select(x => x.Number).ToList()
            });
        }

        private void InitializeCriteria()
        {
            simpleButtonOk.Click += SimpleButtonOkOnClick;
            // Defaults to the previous month, starting on its 1st; run in January, this moves to
            // December of the year before.
            dateEditDateFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            // One month on and one day back is the last day of that month, e.g. the 31st for
            // January or the 28th or 29th for February.
            dateEditDateTo.DateTime = dateEditDateFrom.DateTime.AddMonths(1).AddDays(-1);

            // The lookup shows the office name and keeps its code.
            lookUpEditTaxOffice.Properties.DataSource = TaxOffices.toCodeTaxOffice;
            lookUpEditTaxOffice.Properties.DisplayMember = "Key";
            lookUpEditTaxOffice.Properties.ValueMember = "Value";
            // First throws on an empty dictionary, and the value must be an int because Generate
            // casts EditValue to int.
            lookUpEditTaxOffice.EditValue = TaxOffices.toCodeTaxOffice.Values.First();
        }

        private void ButtonEditExportPathOnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "XML (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditExportPath.EditValue = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// The server answers with the file as Base64 text; it is decoded into the chosen file.
        /// </summary>
        private async Task Generate(JpkCriteriaDto criteria)
        {
            // The path editor accepts no typing, so only the save dialog fills it;
            // SimpleButtonOkOnClick catches and shows this exception.
            if (string.IsNullOrEmpty(buttonEditExportPath.Text))
            {
                throw new InvalidOperationException("No file has been chosen.");
            }

            // Unlike Period, the criteria carry bare dates, with the end day counted whole.
            criteria.DateFrom = dateEditDateFrom.DateTime.Date;
            criteria.DateTo = dateEditDateTo.DateTime.Date;
            criteria.TaxOfficeReference = (int) lookUpEditTaxOffice.EditValue;
            criteria.FirstTime = checkEditFirstTime.Checked;

            // The client gets a 20 minute timeout, and WriteAllText replaces any existing file.
            var file = await ClientProvider.Provide<IInvoiceClient>(TimeSpan.FromMinutes(20)).GenerateJpkFile(criteria);
            System.IO.File.WriteAllText(buttonEditExportPath.Text, Base64.Decoder(file));
            MessageBoxHelper.Info(ZalmeMex.Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// The end date plus one day minus one tick is 23:59:59.9999999 of the end day, so
        /// documents issued late that day still match.
        /// </summary>
        private DateFilterDto Period => new DateFilterDto
        {
            DateFromAvailable = true,
            DateFrom = dateEditDateFrom.DateTime.Date,
            DateToAvailable = true,
            DateTo = dateEditDateTo.DateTime.Date.AddDays(1).AddTicks(-1)
        };

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // None keeps the form open during the await, and the disabled button blocks a second
            // start.
            DialogResult = DialogResult.None;
            simpleButtonOk.Enabled = false;

            try
            {
                await Run();
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
            finally
            {
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
