using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The DHL connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class DhlConfigEditView : BaseEditView<DhlConfigDto>
    {
        public DhlConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.DhlLabelType>.BindToLookup(lookUpEditLabelType);
        }
    }
}
