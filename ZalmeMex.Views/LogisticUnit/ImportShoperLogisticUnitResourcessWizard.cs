/*
 * Shows a small dialog that lists the Shoper shop configurations fetched from the server and asks
 * the server to import logistic units for the chosen shop. The list loads when the form is first
 * shown. OK runs the import and closes the dialog only if it succeeds. Any failure appears in a
 * message box and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.LogisticUnit
{
    /// <summary>
    /// Imports the stock of a Shoper shop as logistic units; the shop is one of the configured Shoper connections.
    /// </summary>
    public partial class ImportShoperLogisticUnitResourcessWizard : BaseDialogView
    {

        public ImportShoperLogisticUnitResourcessWizard()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
            // The lookup shows each config's Name, while its EditValue stays the whole
            // ShoperConfigDto object that Run checks for.
            lookUpEditShop.Properties.DisplayMember = nameof(ShoperConfigDto.Name);
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                var shops = await ClientProvider.Provide<IEcommerceClient>().ShoperConfigs();
                lookUpEditShop.Properties.DataSource = shops;
                // If the list is empty, FirstOrDefault leaves EditValue null, so pressing OK then
                // reports NoItemSelected.
                lookUpEditShop.EditValue = shops.FirstOrDefault();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task Run()
        {
            if (!(lookUpEditShop.EditValue is ShoperConfigDto shop))
            {
                throw new InvalidOperationException(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
            }

            await ClientProvider.Provide<IEcommerceClient>(TimeSpan.FromMinutes(20)).ShoperImportLogisticUnit(shop);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // Resetting DialogResult keeps the form open until the import finishes, and disabling
            // OK stops a second import from starting during the await.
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
