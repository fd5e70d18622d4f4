/*
 * Suggests the next continuous stock-taking number when the dialog is shown. On OK, it opens a
 * stock-taking over all materials, places and warehouses with the typed number and comment, then
 * loads the created document into StockTakingDocument. The number object fetched in OnShown is
 * kept in a field so that its Id goes with the open request. The dialog returns OK only after both
 * server calls succeed; otherwise it shows the error and stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// Opens a continuous stock-taking of all materials, places and warehouses; StockTakingDocument is the opened document.
    /// </summary>
    public partial class ContinuousStockTakingOpeningWizard : BaseDialogView
    {

        /// <summary>
        /// Stays null if the number lookup fails or returns nothing; Run then sends
        /// DocumentNumberId 0.
        /// </summary>
        private DocumentNumberDto _documentNumber;

        public ContinuousStockTakingOpeningWizard()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        public ContinuousStockTakingDocumentDto StockTakingDocument { get; private set; }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                _documentNumber = await NumberClientHelper.GetUserBaseType(DocumentType.ContinuousStockTaking);
                // This only prefills the box. Run sends whatever text the user leaves there, not
                // Next itself.
                textEditNumber.EditValue = _documentNumber?.Next;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task Run()
        {
            // Opening runs with a 20-minute timeout and returns only the new document's id. The id
            // is then fetched in a second call.
            var id = await ClientProvider.Provide<IContinuousStockTakingClient>(TimeSpan.FromMinutes(20)).Open(new ContinuousStockTakingParametersDto
            {
                AllMaterials = true,
                AllPlaces = true,
                AllWarehouses = true,
                Number = textEditNumber.Text,
                Comment = memoEditComment.Text,
                DocumentNumberId = _documentNumber?.Id ?? 0
            });
            // StockTakingDocument is set only after both Open and Get succeed, so it is meaningful
            // only when the dialog ends with OK.
            StockTakingDocument = await ClientProvider.Provide<IContinuousStockTakingClient>().Get(id);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // Clearing the result keeps the form open during the await, and disabling OK prevents
            // opening a second stock-taking from a repeated click.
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
