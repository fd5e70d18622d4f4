using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The GEL connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class GelConfigEditView : BaseEditView<GelConfigDto>
    {
        public GelConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.AvisTypeEnum>.BindToLookup(lookUpEditAvisType);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.CountryGel>.BindToLookup(lookUpEditShippingCountry);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.ServicesGel>.BindToLookup(lookUpEditServiceDelivery);
        }
    }
}
