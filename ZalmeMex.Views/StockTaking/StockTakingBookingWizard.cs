using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// Books a stock-taking document: the counted quantities become the stock, optionally through internal income and outcome documents.
    /// </summary>
    public partial class StockTakingBookingWizard : BaseDialogView
    {

        public StockTakingBookingWizard()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
            Shown += (sender, e) => textEditPositionCount.EditValue = StockTakingDocumentPositions?.Count;
        }

        public StockTakingDocumentDto StockTakingDocument { get; set; }

        public ICollection<StockTakingDocumentPositionDto> StockTakingDocumentPositions { get; set; }

        private async Task Run()
        {
            await ClientProvider.Provide<IStockTakingClient>(TimeSpan.FromMinutes(20)).Book(StockTakingDocument.Id, checkEditCreateInternalDocuments.Checked);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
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
