using System;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Shows an error: the comment, if any, above the exception's message, and the full exception
    /// text (type, inner exceptions and stack trace) below.
    /// </summary>
    public partial class ExceptionDialogView : BaseDialogView
    {
        public ExceptionDialogView()
        {
            InitializeComponent();
        }

        public Exception Exception { get; set; }

        public string Comment { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            labelControlMessage.Text = string.IsNullOrEmpty(Comment)
                ? Exception?.Message
                : Comment + Environment.NewLine + Exception?.Message;
            memoEditDetails.Text = Exception?.ToString();
        }
    }
}
