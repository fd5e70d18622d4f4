using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Lets the user pick one of the sale prices of a material; Result is the chosen price.
    /// </summary>
    public partial class ChooseMaterialPriceForm : BaseDialogView
    {
        public ChooseMaterialPriceForm()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The sale prices of the material to choose from.
        /// </summary>
        public ICollection<MaterialPriceDto> MaterialSellDtos
        {
            get => bindingSourceItems.DataSource as ICollection<MaterialPriceDto>;
            set => bindingSourceItems.DataSource = value;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public MaterialPriceDto Result { get; private set; }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Result = gridViewItems.GetFocusedRow() as MaterialPriceDto;

            // Nothing chosen keeps the dialog open.
            if (Result == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is MaterialPriceDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
