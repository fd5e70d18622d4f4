using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Reports
{
    /// <summary>
    /// Lets the user pick one print template; Result is the chosen one.
    /// </summary>
    public partial class ChooseTemplateDialogView : BaseDialogView
    {
        public ChooseTemplateDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The templates to choose from.
        /// </summary>
        public List<ReportTemplateDto> Templates
        {
            get => bindingSourceItems.DataSource as List<ReportTemplateDto>;
            set => bindingSourceItems.DataSource = value;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public ReportTemplateDto Result { get; private set; }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Result = gridViewItems.GetFocusedRow() as ReportTemplateDto;

            // Nothing chosen keeps the dialog open.
            if (Result == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is ReportTemplateDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
