using System;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Analysis.Shipping
{
    /// <summary>
    /// Parameters of a shipping analysis, bound to a ShippingAnalysisParametersDto. The caller stores
    /// them on OK, so nothing is saved here.
    /// </summary>
    public partial class ShippingAnalysisParameterEditView : BaseEditView<ShippingAnalysisParametersDto>
    {
        public ShippingAnalysisParameterEditView()
        {
            InitializeComponent();
            defaultBindingSource = shippingAnalysisParametersBindingSource;
            lookUpEditAnalysisType.Properties.DataSource = Enum.GetValues(typeof(ShippingAnalysisTypeEnum));
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateDateTime(dateEditDateFrom);
            ValidateDateTime(dateEditDateTo);
            ValidateValueIsNotNegative(spinEditOrderCycle);
            ValidateValueIsNotNegative(spinEditOrderLeadTime);
            return Task.CompletedTask;
        }
    }
}
