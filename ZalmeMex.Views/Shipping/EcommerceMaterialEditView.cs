/*
 * Links a shop product number to a material chosen only through a picker button. Saving is refused
 * until a material is set, and new and existing links both go through one server Save call.
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Maps a product number of an e-commerce shop to a material. The mapping is stored on the
    /// server whether it is new or not.
    /// </summary>
    public partial class EcommerceMaterialEditView : BaseEditView<MaterialEcommerceDto>
    {
        public EcommerceMaterialEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            await InitMaterialList(false);
        }

        protected override Task<bool> CanBeSaved()
        {
            if (DataSource.Material == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }

        protected override async Task PerformSaveAsync()
        {
            // The id the server returns is written back, so a new link carries its id after the
            // first save.
            DataSource.Id = await ClientProvider.Provide<IMaterialEcommerceClient>().Save(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await PerformSaveAsync();
        }

        private async void ButtonEditMaterialOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var material = await GetMaterial();
            // A null result leaves the current material unchanged.
            if (material != null)
            {
                DataSource.Material = material;
                // The material box shows Material.Name and cannot be typed into, so the bindings
                // are refreshed to show the new choice; false means the property schema is
                // unchanged.
                defaultBindingSource.ResetBindings(false);
            }
        }
    }
}
