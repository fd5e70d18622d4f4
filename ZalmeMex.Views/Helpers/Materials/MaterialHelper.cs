/*
 * Builds material DTOs and walks the user through modal editors for a material and the parts
 * linked to it: recipe, side products and machines. GetDefaultMaterialDto fills a new product from
 * the server's default tax rate and unit. CreateProductWithRecipe copies the first raw material
 * into a new product. Only if the user confirms the main editor does it chain the recipe,
 * side-product and machine dialogs, all bound to that same copy, and it returns null on cancel.
 * The Edit methods each open a single dialog on a DTO passed in by the caller, reloading machines
 * or side products from the server first where they need them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Production;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialHelper
    {
        /// <summary>
        /// Tax rate and unit are fetched one after another from the server's defaults. The new
        /// material starts as a Product that is flagged as an e-commerce shop position.
        /// </summary>
        public static async Task<MaterialDto> GetDefaultMaterialDto()
        {
            var materialDto = new MaterialDto
            {
                TaxRate = await ClientProvider.Provide<ITaxRateClient>().GetDefault(),
                Type = MaterialType.Product,
                Unit = await ClientProvider.Provide<IMeasurementUnitClient>().GetDefault(),
                MaterialTradeInfo = new MaterialTradeInfoDto
                {
                    IsEcommerceShopPosition = true
                }
            };

            return materialDto;
        }

        public static async Task<MaterialDto> CreateProductWithRecipe(IEnumerable<MaterialDto> rawMaterials)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                // First() throws InvalidOperationException when rawMaterials is empty, so callers
                // must pass at least one material. Zeroing Id and clearing both references keeps
                // the copy from carrying the source material's identity.
                var clone = rawMaterials.First().Clone();
                clone.Id = 0;
                clone.Reference = string.Empty;
                clone.ExternalReference = string.Empty;
                clone.Type = MaterialType.Product;

                form.DataSource = clone;
                var result = await form.ShowDialogAsync();

                // Any result other than OK returns null and opens no further dialogs.
                if (result == DialogResult.OK)
                {
                    using (var recipeForm = EditViewProvider<MaterialDto>.Provide(typeof(MaterialRecipeEditView)))
                    {
                        // Each raw material becomes one recipe line with quantity 1; for example,
                        // three selected materials give three lines.
                        var materialRecipeDtos = new List<MaterialRecipeDto>();
                        foreach (var dto in rawMaterials)
                        {
                            materialRecipeDtos.Add(new MaterialRecipeDto
                            {
                                RawMaterial = dto,
                                Quantity = 1
                            });
                        }

                        recipeForm.DataSource = clone;
                        // The cast requires the provider to return a MaterialRecipeEditView for
                        // this type. The recipe dialog's result is not checked, so the flow
                        // continues whichever way it closes.
                        await ((MaterialRecipeEditView)recipeForm.EditView).SetRecipes(materialRecipeDtos);
                        recipeForm.StartPosition = FormStartPosition.CenterParent;
                        await recipeForm.ShowDialogAsync();
                    }

                    // Side products are seeded from the same raw materials, each with a ratio of
                    // 1. This replaces whatever list the clone copied from the source.
                    clone.SideProducts = rawMaterials.Select(x => new MaterialSideProductDto
                        {
                            SideProduct = x,
                            ValueRatio = 1
                        }).ToList();

                    using (var sideProductsForm = EditViewProvider<MaterialDto>.Provide(typeof(MaterialSideProductEditView)))
                    {
                        sideProductsForm.DataSource = clone;
                        await sideProductsForm.ShowDialogAsync();
                    }

                    // Machines are fetched for clone.Id, which was set to 0 above.
                    clone.Machines = await ClientProvider.Provide<IMaterialClient>()
                        .MachinesList(clone.Id);

                    using (var machinesForm = EditViewProvider<MaterialDto>.Provide(typeof(MaterialMachineEditView)))
                    {
                        machinesForm.DataSource = clone;
                        await machinesForm.ShowDialogAsync();
                    }

                    // The clone is returned after all four dialogs. Nothing in this method writes
                    // it to the server.
                    return clone;
                }
                else
                {
                    return null;
                }
            }
        }

        public static async Task EditMaterialRecipe(MaterialDto materialDto, Control invoker = null)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialRecipeEditView)))
            {
                form.DataSource = materialDto;
                await form.ShowDialogAsync();
            }
        }

        /// <summary>
        /// Machines are reloaded from the server before the dialog opens, which overwrites any list
        /// already on the DTO.
        /// </summary>
        public static async Task EditMaterialMachines(MaterialDto materialDto, Control invoker = null)
        {
            materialDto.Machines = await ClientProvider.Provide<IMaterialClient>()
                .MachinesList(materialDto.Id);

            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialMachineEditView)))
            {
                form.DataSource = materialDto;
                await form.ShowDialogAsync();
            }
        }

        /// <summary>
        /// The side products follow the same pattern: the server's list replaces the DTO's list
        /// before the dialog opens.
        /// </summary>
        public static async Task EditMaterialSideProducts(MaterialDto materialDto, Control invoker = null)
        {
            materialDto.SideProducts = await ClientProvider.Provide<IMaterialClient>()
                .SideProductsList(materialDto.Id);

            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialSideProductEditView)))
            {
                form.DataSource = materialDto;
                await form.ShowDialogAsync();
            }
        }
    }
}
