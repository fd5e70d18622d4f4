using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The Suus connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class SuusConfigEditView : BaseEditView<SuusConfigDto>
    {
        public SuusConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.SuusDocumentType>.BindToLookup(lookUpEditLabelType);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.SuusOrderTypeCommunication>.BindToLookup(lookUpEditOrderType);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.SuusPackType>.BindToLookup(lookUpEditPackageType);
        }
    }
}
