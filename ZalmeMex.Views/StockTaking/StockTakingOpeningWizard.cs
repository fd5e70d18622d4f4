/*
 * Collects a name, a comment and the fill and disparity options, asks the server to open a
 * stock-taking over all materials, places, sites and warehouses, then reads back the created
 * document by the id the server returns. The OK handler drives this: it keeps the dialog open and
 * the button disabled while Run awaits, and sets StockTakingDocument before the dialog closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// Opens a stock-taking of all materials, places, sites and warehouses, filled in as chosen; StockTakingDocument is the opened document.
    /// </summary>
    public partial class StockTakingOpeningWizard : BaseDialogView
    {

        public StockTakingOpeningWizard()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// Stays null until Run succeeds, so callers should read it only after the dialog returns
        /// OK.
        /// </summary>
        public StockTakingDocumentDto StockTakingDocument { get; private set; }

        private async Task Run()
        {
            // If no number series comes back, documentNumber is null and DocumentNumberId is sent
            // as null through the ?. below.
            var documentNumber = await NumberClientHelper.GetUserBaseType(DocumentType.StockTaking);
            // Open gets a 20-minute timeout because the server fills the whole stock-taking in
            // this one call; the later Get uses the provider's default timeout.
            var id = await ClientProvider.Provide<IStockTakingClient>(TimeSpan.FromMinutes(20)).Open(new StockTakingParametersDto
            {
                Name = textEditName.Text,
                Comment = memoEditComment.Text,
                AllMaterials = true,
                AllPlaces = true,
                AllSites = true,
                AllWarehouses = true,
                FillPlaces = checkEditFillPlaces.Checked,
                FillMaterials = checkEditFillMaterials.Checked,
                FillQuantity = checkEditFillQuantity.Checked,
                FillPrice = checkEditFillPrice.Checked,
                RecordDisparities = checkEditRecordDisparities.Checked,
                DocumentNumberId = documentNumber?.Id
            });
            StockTakingDocument = await ClientProvider.Provide<IStockTakingClient>().Get(id);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // Resetting to None keeps the modal form open while Run awaits, since any other
            // DialogResult closes it.
            DialogResult = DialogResult.None;
            // Disabling the button stops a second click from starting a second Open while the
            // first is still running.
            simpleButtonOk.Enabled = false;

            try
            {
                await Run();
                // This line runs only if Run finished without throwing, so StockTakingDocument is
                // already set when the form closes.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // On any failure the dialog stays open and the finally block re-enables OK, so the
                // user can try again.
                MessageBoxHelper.ExceptionError(exception);
            }
            finally
            {
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
