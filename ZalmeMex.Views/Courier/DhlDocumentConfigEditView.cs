using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The DHL settings of one courier document; the document view stores them as JSON.
    /// </summary>
    public partial class DhlDocumentConfigEditView : BaseEditView<DhlDocumentConfigDto>
    {
        public DhlDocumentConfigEditView()
        {
            InitializeComponent();
            EnumBinder<DhlServiceType>.BindToLookup(lookUpEditServiceType);
        }
    }
}
