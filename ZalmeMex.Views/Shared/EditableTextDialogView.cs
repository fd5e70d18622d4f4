using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Shows a text the user can read, change and copy, under the given caption.
    /// </summary>
    public partial class EditableTextDialogView : BaseDialogView
    {
        public EditableTextDialogView(string caption, string text)
        {
            InitializeComponent();
            Text = caption;
            memoEditText.Text = text;
        }
    }
}
