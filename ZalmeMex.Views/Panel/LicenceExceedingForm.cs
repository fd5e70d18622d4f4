using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Panel
{
    /// <summary>
    /// Tells the user that the chosen function (a view or tab marked with "*") is not part of the
    /// licence.
    /// </summary>
    public partial class LicenceExceedingForm : BaseDialogView
    {
        public LicenceExceedingForm()
        {
            InitializeComponent();
        }
    }
}
