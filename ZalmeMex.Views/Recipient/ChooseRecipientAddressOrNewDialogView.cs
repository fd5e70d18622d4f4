using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Asks which of the recipient's shipping addresses the edited address overwrites, or whether it is added as a new one: then Result is a new address with Id 0.
    /// </summary>
    public partial class ChooseRecipientAddressOrNewDialogView : BaseDialogView
    {
        public ChooseRecipientAddressOrNewDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The recipient's shipping addresses that may be overwritten.
        /// </summary>
        public ICollection<ShippingAddressDto> ShippingAddresses
        {
            get => bindingSourceItems.DataSource as ICollection<ShippingAddressDto>;
            set => bindingSourceItems.DataSource = value;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public ShippingAddressDto Result { get; private set; }

        private void SimpleButtonNewOnClick(object sender, EventArgs e)
        {
            Result = new ShippingAddressDto();
            DialogResult = DialogResult.OK;
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Result = gridViewItems.GetFocusedRow() as ShippingAddressDto;

            // Nothing chosen keeps the dialog open.
            if (Result == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is ShippingAddressDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
