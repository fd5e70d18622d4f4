using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Reports
{
    /// <summary>
    /// Lets the user pick one numbering; Result is the chosen one.
    /// </summary>
    public partial class ChooseDocumentNumberDialogView : BaseDialogView
    {
        public ChooseDocumentNumberDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The numberings to choose from.
        /// </summary>
        public ICollection<DocumentNumberDto> DocumentNumbers
        {
            get => bindingSourceItems.DataSource as ICollection<DocumentNumberDto>;
            set => bindingSourceItems.DataSource = value;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public DocumentNumberDto Result { get; private set; }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Result = gridViewItems.GetFocusedRow() as DocumentNumberDto;

            // Nothing chosen keeps the dialog open.
            if (Result == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is DocumentNumberDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
