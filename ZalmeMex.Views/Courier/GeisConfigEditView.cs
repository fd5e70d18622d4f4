using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The Geis connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class GeisConfigEditView : BaseEditView<GeisConfigDto>
    {
        public GeisConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.GeisLanguage>.BindToLookup(lookUpEditLanguageCommunication);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.GeisLabelType>.BindToLookup(lookUpEditLabelType);
        }
    }
}
