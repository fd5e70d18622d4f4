using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The InPost connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class InPostConfigEditView : BaseEditView<InPostConfigDto>
    {
        public InPostConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.TypeLabelEnum>.BindToLookup(lookUpEditTypeLabel);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.SendingMethodsEnum>.BindToLookup(lookUpEditSendingMethods);
        }
    }
}
