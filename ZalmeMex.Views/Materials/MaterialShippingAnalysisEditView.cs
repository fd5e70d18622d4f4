using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Shipping structure of one material: the quantities shipped per period for the parameters in
    /// a MaterialShippingAnalysisParametersDto, with their average and standard deviation. An
    /// Analysis handed in by the caller is shown first; otherwise, and after each Refresh, the
    /// analysis is fetched for the current parameters. Nothing is saved.
    /// </summary>
    public partial class MaterialShippingAnalysisEditView : BaseEditView<MaterialShippingAnalysisParametersDto>
    {
        public MaterialShippingAnalysisEditView()
        {
            InitializeComponent();
            defaultBindingSource = materialShippingAnalysisParametersBindingSource;
            lookUpEditTimeUnit.Properties.DataSource = Enum.GetValues(typeof(TimeUnitEnum));
        }

        public MaterialShippingAnalysisDto Analysis { get; set; }

        protected override async Task InitializeViewAsync()
        {
            if (Analysis == null)
            {
                Analysis = await ClientProvider.Provide<IAnalysisClient>().GetMaterialShippingAnalysis(DataSource);
            }

            ShowAnalysis();
        }

        private void ShowAnalysis()
        {
            textEditAverageValue.EditValue = Analysis?.AverageValue;
            textEditStandardDeviation.EditValue = Analysis?.StandardDeviation;
            positionsBindingSource.DataSource = Analysis?.Positions ?? new List<MaterialShippingAnalysisPositionDto>();
        }

        private async void SimpleButtonRefreshClick(object sender, EventArgs e)
        {
            try
            {
                await SetWaitingControls(false, true);
                Analysis = await ClientProvider.Provide<IAnalysisClient>().GetMaterialShippingAnalysis(DataSource);
                ShowAnalysis();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
            finally
            {
                await SetWaitingControls(false, false);
            }
        }
    }
}
