using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Filter of an analysis grid, bound to an AnalysisFilterDto; it is only read back by the
    /// caller, so nothing is saved here.
    /// </summary>
    public partial class AnalysisFilterEditView : BaseEditView<AnalysisFilterDto>
    {
        public AnalysisFilterEditView()
        {
            InitializeComponent();
            defaultBindingSource = analysisFilterBindingSource;
        }
    }
}
