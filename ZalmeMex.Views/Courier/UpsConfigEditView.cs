/*
 * Edits a UpsConfigDto through text editors that InitializeComponent binds to defaultBindingSource
 * properties.
 */
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Courier
{
    public partial class UpsConfigEditView : BaseEditView<UpsConfigDto>
    {
        public UpsConfigEditView()
        {
            InitializeComponent();
        }
    }
}
