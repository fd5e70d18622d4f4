using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The Torritor connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class TorritorConfigEditView : BaseEditView<TorritorConfigDto>
    {
        public TorritorConfigEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.FileType>.BindToLookup(lookUpEditFileType);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.Incoterms>.BindToLookup(lookUpEditIncoterms);
            EnumBinder<ZalmeMex.ServiceInterfaces.CourierService.DocumentTypeEnum>.BindToLookup(lookUpEditDocumentType);
        }
    }
}
