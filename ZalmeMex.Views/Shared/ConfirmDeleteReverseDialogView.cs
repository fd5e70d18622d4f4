using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Confirms the deletion of a document on a single-place site. OK closes with
    /// DialogResult.Yes; Reverse tells whether the stock movements of the document are reversed.
    /// </summary>
    public partial class ConfirmDeleteReverseDialogView : BaseDialogView
    {
        public ConfirmDeleteReverseDialogView()
        {
            InitializeComponent();
        }

        public bool Reverse => checkEditReverse.Checked;
    }
}
