/*
 * Edits a material's side products by binding the grid straight to the material's SideProducts
 * list, so the add and remove buttons change that list and then refresh the grid. Initialization
 * must run before either button, because it guarantees the list exists. Saving sends the whole
 * material, edited list included, to the server.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// The side products of a material with their value ratios. The list is the material's
    /// SideProducts; saving sends the material with that list to the server.
    /// </summary>
    public partial class MaterialSideProductEditView : BaseEditView<MaterialDto>
    {
        public MaterialSideProductEditView()
        {
            InitializeComponent();
        }

        protected override Task InitializeViewAsync()
        {
            Text = DataSource.Name;
            if (DataSource.SideProducts == null)
            {
                // An empty list replaces null so the binding and the Add and Remove handlers
                // always have a list to work on.
                DataSource.SideProducts = new List<MaterialSideProductDto>();
            }

            bindingSourceSideProducts.DataSource = DataSource.SideProducts;
            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IMaterialClient>().SaveSideProducts(DataSource.Id, DataSource);
        }

        private async void SimpleButtonAddOnClick(object sender, EventArgs e)
        {
            // Nothing is added when no material comes back.
            var material = await ViewHolder.GetMaterial(Context);
            if (material == null)
            {
                return;
            }

            // A new side product starts with a ratio of 1, which the user can edit in the grid.
            DataSource.SideProducts.Add(new MaterialSideProductDto { SideProduct = material, ValueRatio = 1 });
            // The plain list raises no change events, so the grid is told to reread it; false
            // keeps the column schema.
            bindingSourceSideProducts.ResetBindings(false);
        }

        private void SimpleButtonRemoveOnClick(object sender, EventArgs e)
        {
            // The pattern match fails when no row is focused, so nothing is removed.
            if (gridViewSideProducts.GetFocusedRow() is MaterialSideProductDto sideProduct)
            {
                DataSource.SideProducts.Remove(sideProduct);
                bindingSourceSideProducts.ResetBindings(false);
            }
        }
    }
}
