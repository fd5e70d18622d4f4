using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// The Magento shop connections. The list is read from the server when the view opens; the
    /// editors show the connection focused in the list, and saving sends the whole list back,
    /// so connections removed here are removed on the server.
    /// </summary>
    public partial class MagentoConfigListEditView : BaseEditView<EmptyEntityDto>
    {
        private List<MagentoV2ConfigDto> _configs = new List<MagentoV2ConfigDto>();

        public MagentoConfigListEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            Text = "Magento";
            _configs = (await ClientProvider.Provide<IEcommerceClient>().MagentoV2Configs()).ToList();
            bindingSourceConfigs.DataSource = _configs;
            ShowFocusedConfig();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IEcommerceClient>().UpdateMagentoV2Config(_configs);
        }

        /// <summary>
        /// Without a focused connection the editors are bound to nothing.
        /// </summary>
        private void ShowFocusedConfig()
        {
            var config = gridViewConfigs.GetFocusedRow() as MagentoV2ConfigDto;
            bindingSourceConfig.DataSource = config != null ? config : typeof(MagentoV2ConfigDto);
        }

        private void GridViewConfigsOnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowFocusedConfig();
        }

        private void SimpleButtonAddOnClick(object sender, EventArgs e)
        {
            _configs.Add(new MagentoV2ConfigDto());
            bindingSourceConfigs.ResetBindings(false);
            gridViewConfigs.FocusedRowHandle = _configs.Count - 1;
            ShowFocusedConfig();
        }

        private void SimpleButtonRemoveOnClick(object sender, EventArgs e)
        {
            if (gridViewConfigs.GetFocusedRow() is MagentoV2ConfigDto config)
            {
                _configs.Remove(config);
                bindingSourceConfigs.ResetBindings(false);
                ShowFocusedConfig();
            }
        }
    }
}
