/*
 * Lets the user pick automatic or manual warehouse operation: each button click stores the choice
 * in OperationMode and closes the dialog, so callers read the property afterwards.
 */
using ZalmeMex.Views.BaseViews;
using System;

namespace ZalmeMex.Views.Shared
{
    public partial class ChooseWarehouseOperationMode : BaseDialogView
    {
        /// <summary>
        /// Only the two click handlers set this, so closing the dialog any other way leaves its
        /// previous value.
        /// </summary>
        public OperationMode OperationMode { get; set; }

        public ChooseWarehouseOperationMode()
        {
            InitializeComponent();
        }


        private void tileItemAuto_ItemClick(object sender, EventArgs e)
        {
            OperationMode = OperationMode.Auto;
            Close();
        }

        private void tileItemManual_ItemClick(object sender, EventArgs e)
        {
            OperationMode = OperationMode.Manual;
            Close();
        }
    }
}
