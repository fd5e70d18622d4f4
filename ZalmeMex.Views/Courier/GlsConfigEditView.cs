/*
 * Shows a GlsConfigDto in editors, each bound by the designer code to one DTO property.
 */
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Courier
{
    public partial class GlsConfigEditView : BaseEditView<GlsConfigDto>
    {
        public GlsConfigEditView()
        {
            InitializeComponent();
        }
    }
}
