using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// The Shoper shop connections. The list is read from the server when the view opens; the
    /// editors show the connection focused in the list, and saving sends the whole list back,
    /// so connections removed here are removed on the server.
    /// </summary>
    public partial class ShoperConfigListEditView : BaseEditView<EmptyEntityDto>
    {
        private List<ShoperConfigDto> _configs = new List<ShoperConfigDto>();

        public ShoperConfigListEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Ecommerce.ShoperMapMaterial>.BindToLookup(lookUpEditMaterialMapperType);
        }

        protected override async Task InitializeViewAsync()
        {
            Text = "Shoper";
            _configs = (await ClientProvider.Provide<IEcommerceClient>().ShoperConfigs()).ToList();
            bindingSourceConfigs.DataSource = _configs;
            ShowFocusedConfig();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IEcommerceClient>().UpdateShoperConfig(_configs);
        }

        /// <summary>
        /// Without a focused connection the editors are bound to nothing.
        /// </summary>
        private void ShowFocusedConfig()
        {
            var config = gridViewConfigs.GetFocusedRow() as ShoperConfigDto;
            bindingSourceConfig.DataSource = config != null ? config : typeof(ShoperConfigDto);
        }

        private void GridViewConfigsOnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowFocusedConfig();
        }

        private void SimpleButtonAddOnClick(object sender, EventArgs e)
        {
            _configs.Add(new ShoperConfigDto());
            bindingSourceConfigs.ResetBindings(false);
            gridViewConfigs.FocusedRowHandle = _configs.Count - 1;
            ShowFocusedConfig();
        }

        private void SimpleButtonRemoveOnClick(object sender, EventArgs e)
        {
            if (gridViewConfigs.GetFocusedRow() is ShoperConfigDto config)
            {
                _configs.Remove(config);
                bindingSourceConfigs.ResetBindings(false);
                ShowFocusedConfig();
            }
        }
    }
}
