using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Trade tab of the material editor, bound to the material's MaterialTradeInfoDto. The values
    /// are saved with the material itself.
    /// </summary>
    public partial class MaterialTradeInfoEditView : BaseEditView<MaterialTradeInfoDto>
    {
        public MaterialTradeInfoEditView()
        {
            InitializeComponent();
            defaultBindingSource = materialTradeInfoBindingSource;
        }
    }
}
