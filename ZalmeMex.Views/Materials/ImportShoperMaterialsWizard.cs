/*
 * Loads the stored Shoper configurations into the lookup when the dialog opens and preselects the
 * first one. Each selection becomes the data source of shoperConfigBindingSource, and Import sends
 * that same selected object to the server. The dialog closes with OK only when the server call
 * returns without error; any failure is shown in a message and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Downloads the materials of a Shoper shop: the user picks one of the stored shop
    /// configurations, may change its material options for this run, and Import asks the server to
    /// download the materials with them. The stored configuration is not changed.
    /// </summary>
    public partial class ImportShoperMaterialsWizard : BaseDialogView
    {
        public ImportShoperMaterialsWizard()
        {
            InitializeComponent();
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                var configs = await ClientProvider.Provide<IEcommerceClient>().ShoperConfigs();
                lookUpEditConfig.Properties.DataSource = configs;
                // With an empty list nothing is selected, so Import only shows the NoItemSelected
                // warning.
                if (configs.Count > 0)
                {
                    lookUpEditConfig.EditValue = configs[0];
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void LookUpEditConfigEditValueChanged(object sender, EventArgs e)
        {
            // A null or non-config value leaves the binding source on the previously selected
            // configuration.
            if (lookUpEditConfig.EditValue is ShoperConfigDto config)
            {
                shoperConfigBindingSource.DataSource = config;
            }
        }

        private async void SimpleButtonOkClick(object sender, EventArgs e)
        {
            if (!(lookUpEditConfig.EditValue is ShoperConfigDto config))
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Blocks a second Import while the call is awaited; the finally block enables the
            // button again after success or failure.
            simpleButtonOk.Enabled = false;
            try
            {
                await ClientProvider.Provide<IEcommerceClient>().ShoperImportMaterials(config);
                PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted);
                DialogResult = DialogResult.OK;
                Close();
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
