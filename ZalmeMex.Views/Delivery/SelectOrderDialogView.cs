/*
 * Loads the Normal-type delivery documents into a read-only grid once the dialog is shown, and
 * hands the focused row back through SelectedOrder. Loading is asynchronous, so the grid can be
 * empty until the call returns. The OK button and a row double-click both go through the same OK
 * handler, which checks the focused row before the dialog may close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// Lets the user pick a delivery order; SelectedOrder is the chosen one.
    /// </summary>
    public partial class SelectOrderDialogView : BaseDialogView
    {
        public SelectOrderDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            // The designer gives this button DialogResult.OK, so a click closes the dialog unless
            // the handler resets the result.
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public DeliveryDocumentDto SelectedOrder { get; private set; }

        /// <summary>
        /// This is async void because it overrides an event method, and the try/catch keeps a
        /// failed load from escaping unhandled.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // Delivery orders are the documents of the type the delivery order view creates.
                var orders = await ClientProvider.Provide<IDeliveryDocumentClient>().FindAll(new DeliveryDocumentFilterDto
                {
                    IncludeAllTypes = false,
                    Types = new List<DeliveryDocumentType> { DeliveryDocumentType.Normal },
                    IncludeAllStatuses = true,
                    IncludeAllDefinitions = true,
                    IncludeAllSuppliers = true,
                    IncludeAllProductionDocumentPositions = true,
                    FetchSupplier = true,
                    PageSize = int.MaxValue
                });
                // The items are bound only after the await. The filter's PageSize of int.MaxValue
                // asks for every match in a single page.
                bindingSourceItems.DataSource = orders.Items.ToList();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            SelectedOrder = gridViewItems.GetFocusedRow() as DeliveryDocumentDto;

            // Nothing chosen keeps the dialog open.
            if (SelectedOrder == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                // Setting None cancels the close that the button's OK result would otherwise
                // cause.
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is DeliveryDocumentDto)
            {
                // PerformClick sends the double-click through the same check and the same OK
                // close.
                simpleButtonOk.PerformClick();
            }
        }
    }
}
