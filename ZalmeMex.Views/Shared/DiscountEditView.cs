using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Asks for one discount that the document applies to all its positions. The percent is
    /// entered; Discount gives it as a fraction (10 % gives 0.1), as the price calculation of the
    /// callers takes it.
    /// </summary>
    public partial class DiscountEditView : BaseDialogView
    {
        public DiscountEditView()
        {
            InitializeComponent();
        }

        public decimal Discount => spinEditDiscount.Value / 100m;
    }
}
