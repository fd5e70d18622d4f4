using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The Poczta Polska connection settings. The courier settings view puts the configuration read from
    /// the server into DataSource and sends it back when the settings are saved.
    /// </summary>
    public partial class PolishPostConfigEditView : BaseEditView<PolishPostConfigDto>
    {
        public PolishPostConfigEditView()
        {
            InitializeComponent();
        }
    }
}
