/*
 * Edits the products and quantities that the capacity report is computed for. The grid is bound to
 * a list that the view owns, and only the Quantity and Version cells can be edited. Add appends a
 * chosen material and Remove drops the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// The products, with the quantity to make of each, that the production capacity report is
    /// computed for.
    /// </summary>
    public partial class ProductQuantityEditView : BaseEditView<EmptyEntityDto>
    {
        public ProductQuantityEditView()
        {
            InitializeComponent();
            Text = "Products";
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                // All other columns become read-only. nameof ties each check to the DTO property
                // name.
                column.OptionsColumn.AllowEdit = column.FieldName == nameof(MaterialRecipeDto.Quantity) || column.FieldName == nameof(MaterialRecipeDto.Version);
            }
        }

        public ICollection<MaterialRecipeDto> Products
        {
            get => bindingSourceItems.DataSource as ICollection<MaterialRecipeDto>;
            // Copies the input, so grid edits leave the caller's collection untouched. A null
            // input becomes an empty list, so the getter returns a list after any set.
            set => bindingSourceItems.DataSource = value?.ToList() ?? new List<MaterialRecipeDto>();
        }

        protected override async Task InitializeViewAsync()
        {
            await InitMaterialList(false);
        }

        private async void SimpleButtonAddOnClick(object sender, EventArgs e)
        {
            var material = await GetMaterial();
            if (material != null)
            {
                // Nothing is added if the picker returns null. New rows start at quantity 1.
                AddToDataSource(bindingSourceItems, new MaterialRecipeDto { Product = material, Quantity = 1 });
            }
        }

        private void SimpleButtonRemoveOnClick(object sender, EventArgs e)
        {
            // Does nothing when no row is focused.
            if (gridViewItems.GetFocusedRow() is MaterialRecipeDto product)
            {
                RemoveFromDataSource(bindingSourceItems, product);
            }
        }
    }
}
