/*
 * Lets the user pick one shipping document from a read-only grid and exposes it through Result.
 * The OK button and a row double-click both go through one click handler, which reads the focused
 * row and leaves the dialog open when none is focused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// Shows the shipping documents sent with a courier document.
    /// </summary>
    public partial class CourierDocumentShippingDocumentListDialogView : BaseDialogView
    {
        public CourierDocumentShippingDocumentListDialogView(ICollection<ShippingDocumentDto> shippingDocuments)
        {
            InitializeComponent();
            // Replaces the design-time row type with the live collection; an empty collection
            // leaves no focused row, so OK only warns.
            bindingSourceItems.DataSource = shippingDocuments;
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public ShippingDocumentDto Result { get; private set; }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Result = gridViewItems.GetFocusedRow() as ShippingDocumentDto;

            // Nothing chosen keeps the dialog open.
            if (Result == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                // The OK button's DialogResult would otherwise close the form.
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking with no focused document does nothing instead of warning.
            if (gridViewItems.GetFocusedRow() is ShippingDocumentDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
