/*
 * Shows the shipping orders in a read-only grid and returns the one the user confirms. Orders are
 * fetched once the dialog is shown and are bound to the grid. OK, or a double-click on an order,
 * copies the focused row to SelectedOrder. An empty selection stops the dialog from closing. The
 * caller reads SelectedOrder after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Lets the user pick a shipping order; SelectedOrder is the chosen one.
    /// </summary>
    public partial class SelectOrderDialogView : BaseDialogView
    {
        public SelectOrderDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public ShippingDocumentDto SelectedOrder { get; private set; }

        /// <summary>
        /// The method is async void because it overrides an event method. Errors from the fetch are
        /// caught inside it, so none escape to the UI thread.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // Only the document type is restricted, to Order; every other dimension is
                // included. The recipient is fetched so the Recipient.Name column has data, and a
                // page size of int.MaxValue loads all orders in one page.
                var orders = await ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto
                {
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType> { ShippingDocumentType.Order },
                    IncludeAllStatuses = true,
                    IncludeAllDefinitions = true,
                    IncludeAllRecipients = true,
                    IncludeAllOwners = true,
                    IncludeAllOrders = true,
                    IncludeAllOffers = true,
                    IncludeAllProductionDocumentPositions = true,
                    IncludeAllAdvisedUsers = true,
                    FetchRecipient = true,
                    PageSize = int.MaxValue
                });
                bindingSourceItems.DataSource = orders.Items.ToList();
            }
            catch (Exception exception)
            {
                // A failed load is only reported: the grid stays empty and the dialog stays open.
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            SelectedOrder = gridViewItems.GetFocusedRow() as ShippingDocumentDto;

            // Nothing chosen keeps the dialog open.
            if (SelectedOrder == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                // Setting None overrides the OK button's DialogResult, so the form does not close.
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            // A double-click confirms only when the focused row is an order, so double-clicking an
            // empty grid does nothing.
            if (gridViewItems.GetFocusedRow() is ShippingDocumentDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
