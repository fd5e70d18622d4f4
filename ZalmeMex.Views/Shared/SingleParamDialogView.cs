using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Asks for one text value. The caption names the value and is also the window title; Result is
    /// the entered text, read after the dialog closes with OK.
    /// </summary>
    public partial class SingleParamDialogView : BaseDialogView
    {
        public SingleParamDialogView(string caption)
        {
            InitializeComponent();
            Text = caption;
            labelControlParam.Text = caption;
        }

        public string Result => textEditParam.Text;
    }
}
