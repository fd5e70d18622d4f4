using System;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Analysis.Abc
{
    /// <summary>
    /// Parameters of an ABC analysis, bound to the wizard's AbcAnalysisParametersDto. The wizard
    /// sends them when the analysis is created, so nothing is stored here; saving only validates.
    /// </summary>
    public partial class AbcAnalysisParameterEditView : BaseEditView<AbcAnalysisParametersDto>
    {
        public AbcAnalysisParameterEditView()
        {
            InitializeComponent();
            defaultBindingSource = abcAnalysisParametersBindingSource;
            lookUpEditImportanceType.Properties.DataSource = Enum.GetValues(typeof(AbcAnalysisImportanceType));
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateDateTime(dateEditDateFrom);
            ValidateDateTime(dateEditDateTo);
            // The shares are cumulative fractions of the whole, from 0 to 1.
            ValidateValueIsInRange(spinEditAClassShare, 0, 1);
            ValidateValueIsInRange(spinEditBClassShare, 0, 1);
            return Task.CompletedTask;
        }
    }
}
