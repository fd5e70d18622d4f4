/*
 * Gathers a period, tax office, warehouse, first-submission flag and target file, asks the server
 * for a JPK file built from the warehouse documents issued in that period, and writes the result
 * to disk. The warehouse list is loaded once the form is shown. OK runs Run, which fetches
 * delivery, shipping and movement documents for Period and passes their ids to Generate. Generate
 * adds the form values to the criteria, calls the server and saves the decoded text. Any failure
 * is shown in a message and leaves the dialog open.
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
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.DataExchange
{
    /// <summary>
    /// Exports the warehouse documents (receipts, issues and movements) of a period to a JPK_MAG file for the chosen tax office and warehouse.
    /// </summary>
    public partial class WarehouseJpkWizardView : BaseDialogView
    {

        public WarehouseJpkWizardView()
        {
            InitializeComponent();
            InitializeCriteria();
            // No ValueMember is set, so EditValue holds the chosen WarehouseDto itself; Run reads
            // its Name from that object.
            lookUpEditWarehouse.Properties.DisplayMember = nameof(WarehouseDto.Name);
        }

        /// <summary>
        /// The handler is async void, so the catch below is the only place a failed load can be
        /// reported. If the load fails, the list stays empty and no warehouse can be chosen.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // The form is already visible while this load runs, so OK can be pressed before
                // any warehouse is listed.
                lookUpEditWarehouse.Properties.DataSource = await ViewCache.GetWarehouses();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task Run()
        {
            // The three lists are fetched one after another with the same Period. Every include
            // flag is set and PageSize is int.MaxValue, so each call returns all matching
            // documents in one page.
            var deliveries = await ClientProvider.Provide<IDeliveryDocumentClient>().FindAll(new DeliveryDocumentFilterDto
            {
                IssueDate = Period,
                IncludeAllDefinitions = true,
                IncludeAllStatuses = true,
                IncludeAllTypes = true,
                IncludeAllSuppliers = true,
                IncludeAllProductionDocumentPositions = true,
                PageSize = int.MaxValue
            });
            var shippings = await ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto
            {
                IssueDate = Period,
                IncludeAllDefinitions = true,
                IncludeAllStatuses = true,
                IncludeAllTypes = true,
                IncludeAllRecipients = true,
                IncludeAllOwners = true,
                IncludeAllOrders = true,
                IncludeAllOffers = true,
                IncludeAllProductionDocumentPositions = true,
                IncludeAllAdvisedUsers = true,
                PageSize = int.MaxValue
            });
            var movements = await ClientProvider.Provide<IMovementDocumentClient>().List(new MovementDocumentFilterDto
            {
                IssueDate = Period,
                IncludeAllTypes = true,
                IncludeAllStatus = true,
                IncludeAllProductionDocumentPositions = true,
                IncludeAllNumbers = true,
                PageSize = int.MaxValue
            });

            // Ids are sent here, not numbers as in the invoice export. The as cast gives null when
            // nothing is selected, and Warehouse is then null.
            await Generate(new JpkCriteriaDto
            {
                JpkType = JpkType.WarehouseJpk,
                Warehouse = (lookUpEditWarehouse.EditValue as WarehouseDto)?.Name,
                DeliveryDocuments = deliveries.Items.Select(x => x.Id).ToList(),
                ShippingDocuments = shippings.Items.Select(x => x.Id).ToList(),
                MovementDocuments = movements.Items.Select(x => x.Id).ToList()
            });
        }

        private void InitializeCriteria()
        {
            simpleButtonOk.Click += SimpleButtonOkOnClick;
            // Defaults to the previous month, starting on its 1st; run in January, this moves to
            // December of the year before.
            dateEditDateFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            // One month on and one day back lands on that month's last day, e.g. the 30th for
            // April.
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
            // The path editor accepts no typing, so only the save dialog fills it; this exception
            // reaches the catch in SimpleButtonOkOnClick.
            if (string.IsNullOrEmpty(buttonEditExportPath.Text))
            {
                throw new InvalidOperationException("No file has been chosen.");
            }

            // The criteria take bare dates with the end day counted whole, while the lists above
            // were filtered through Period.
            criteria.DateFrom = dateEditDateFrom.DateTime.Date;
            criteria.DateTo = dateEditDateTo.DateTime.Date;
            criteria.TaxOfficeReference = (int) lookUpEditTaxOffice.EditValue;
            criteria.FirstTime = checkEditFirstTime.Checked;

            // The file is requested through IInvoiceClient with a 20 minute timeout, and
            // WriteAllText replaces any existing file.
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
                // Re-enabled on success and on failure alike, so the export can be retried after
                // an error.
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
