/*
 * Shows the suppliers in a read-only grid whose loading, filtering and refresh-time labels are
 * driven by a SupplierDataHelper built in the constructor. The constructor loads nothing, so
 * Initialize must be awaited to fill the grid. A double-click or OK takes the focused row, and the
 * Add and Refresh buttons reload the list through the same helper.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;

namespace ZalmeMex.Views.Supplier
{
    /// <summary>
    /// Picks a supplier from the list. Supplier holds the chosen one after the dialog closes with OK.
    /// </summary>
    public partial class SupplierListDialogView : BaseDialogView
    {
        public SupplierDto Supplier { get; private set; }

        public SupplierDataHelper DataHelper { get; set; }

        /// <summary>
        /// Context is assigned before InitializeComponent, and the same value is also passed to the
        /// data helper.
        /// </summary>
        public SupplierListDialogView(string context)
        {
            Context = context;
            InitializeComponent();

            RefreshTimeHelper refreshTimeHelper = new RefreshTimeHelper(labelControlSupplierRefreshTime, labelControlSupplierStatus);
            // The helper is handed the grid, its binding source and the refresh-time helper's
            // SetPositionCount callback, so it can fill the grid and update both labels itself.
            DataHelper = new SupplierDataHelper(this, FilterType.SupplierFilter, gridViewSuppliers, bindingSourceSuppliers, refreshTimeHelper.SetPositionCount, context);

            LoadGridLayout(gridViewSuppliers);
            // The user's right is checked once, when the dialog is built.
            simpleButtonSupplierAdd.Enabled = Credentials.UserHasRight(RightEnum.AddSupplier70);
        }

        /// <summary>
        /// Call this after construction; until it completes, the grid stays empty.
        /// </summary>
        public async Task Initialize()
        {
            await DataHelper.OnOpeningAsync();
        }

        private void GridViewSuppliersOnDoubleClick(object sender, EventArgs e)
        {
            SupplierSelected();
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            SupplierSelected();
        }

        private async void SimpleButtonSupplierAddOnClick(object sender, EventArgs e)
        {
            using (EditViewHost<SupplierDto> form = EditViewProvider<SupplierDto>.Provide(typeof(SupplierEditView)))
            {
                form.DataSource = new SupplierDto();

                // The list is reloaded only when the editor returns OK, so the new supplier
                // appears in the grid and a cancelled edit costs no round trip.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.LoadDataAsync();
                }
            }
        }

        /// <summary>
        /// Reloads through the same helper that the opening load uses.
        /// </summary>
        private async void SimpleButtonSupplierRefreshOnClick(object sender, EventArgs e)
        {
            await DataHelper.LoadDataAsync();
        }

        private void SupplierSelected()
        {
            // The as cast yields null when the focused row is not a SupplierDto, for example when
            // the grid is empty. In that case Supplier is left null and the dialog stays open.
            Supplier = gridViewSuppliers.GetFocusedRow() as SupplierDto;
            if (Supplier == null)
            {
                return;
            }

            // The grid layout is saved only on a confirmed choice, not when the dialog is closed
            // any other way.
            SaveGridLayout(gridViewSuppliers);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
