/*
 * Loads every position of the stock-taking in StockTakingDocument into the grid when the dialog is
 * shown, lets the user tick only the Selected column, and on OK sends the ids of the ticked
 * positions to the server's Archive call. StockTakingDocument must be set before the dialog is
 * shown, because both the load and the archive use its Id. The OK button carries no DialogResult,
 * so the form closes only when the handler sets OK after Archive succeeds. Any failure shows an
 * error and leaves the dialog open.
 */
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
    /// Copies the checked positions of a continuous stock-taking to the archive.
    /// </summary>
    public partial class ContinuousStockTakingArchivingWizard : BaseDialogView
    {

        public ContinuousStockTakingArchivingWizard()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                // The grid view is editable as a whole, so this loop locks every column except the
                // Selected checkbox.
                column.OptionsColumn.AllowEdit = column == gridColumnSelected;
            }
        }

        public ContinuousStockTakingDocumentDto StockTakingDocument { get; set; }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // A page size of int.MaxValue asks for all positions in a single page, so the grid
                // shows the whole document.
                var positions = await ClientProvider.Provide<IContinuousStockTakingClient>()
                    .Positions(StockTakingDocument.Id, new ContinuousStockTakingPositionFilterDto { PageSize = int.MaxValue });
                bindingSourceItems.DataSource = positions.Items.ToList();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task Run()
        {
            // Until loading succeeds, DataSource still holds the designer's type object rather
            // than a list, so the cast yields null and the empty fallback leads to the "no item
            // selected" error.
            var positions = (bindingSourceItems.DataSource as IEnumerable<ContinuousStockTakingPositionDto> ?? Enumerable.Empty<ContinuousStockTakingPositionDto>())
                .Where(x => x.Selected)
                .Select(x => x.Id)
                .ToList();
            if (!positions.Any())
            {
                throw new InvalidOperationException(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
            }

            // Archiving gets a 20-minute client timeout, longer than the one used for loading.
            await ClientProvider.Provide<IContinuousStockTakingClient>(TimeSpan.FromMinutes(20)).Archive(StockTakingDocument.Id, positions);
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // Clearing the result keeps the form open while the await runs, and disabling OK stops
            // a second archive request from a repeated click.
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
                // The button is re-enabled on success and on failure, so the user can retry after
                // an error.
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
