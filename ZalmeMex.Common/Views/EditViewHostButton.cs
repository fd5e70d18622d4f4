using ZalmeMex.Common.Enums;

namespace ZalmeMex.Common.Views
{
    /// <summary>
    /// A button of an edit view's host, as set up per document numbering: which action it runs,
    /// its place and its state.
    /// </summary>
    public class EditViewHostButton
    {
        public long Id { get; set; }

        public EditViewHostAction EditViewHostAction { get; set; }

        public bool Checked { get; set; }

        public int Order { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }
    }
}
