/*
 * Manages a material's three lists of available lengths, widths and heights. InitAvailableSizes
 * loads each list through MaterialAvailableSizeHelper into its own binding source. The add and
 * remove buttons change those lists in memory only, and SaveAvailableSizes writes each list back
 * by size type. The _updateSizes flag, set only at the end of loading, makes saving depend on a
 * completed load. The part also holds the handler that empties the supplier buy list, and the
 * Dispose override.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {
        private void simpleButtonMaterialSupplierBuyRemoveAll_Click(object sender, EventArgs e)
        {
            // The supplier buy list is replaced with a fresh empty list rather than cleared item
            // by item, so no service is called here.
            var items = new System.Collections.Generic.List<MaterialSupplierPriceDto>();
            bindingSourceMaterialSupplierBuy.DataSource = items;
            // Passing false tells bound controls that only the items changed, not the schema, so
            // the grid refreshes its rows.
            bindingSourceMaterialSupplierBuy.ResetBindings(false);
        }

        private async Task InitAvailableSizes()
        {
            // Each size type is loaded separately and awaited in turn, so the three binding
            // sources fill one after another.
            bindingSourceAvailableLengths.DataSource = await MaterialAvailableSizeHelper.FindByMaterial(DataSource, MaterialSizeType.Length);
            bindingSourceAvailableWidths.DataSource = await MaterialAvailableSizeHelper.FindByMaterial(DataSource, MaterialSizeType.Width);
            bindingSourceAvailableHeights.DataSource = await MaterialAvailableSizeHelper.FindByMaterial(DataSource, MaterialSizeType.Height);
            // Set only after all three loads succeed; if a load throws, the flag stays unset and
            // SaveAvailableSizes later does nothing.
            _updateSizes = true;
        }

        private async Task SaveAvailableSizes()
        {
            // Without a completed load the binding sources may not hold the material's sizes, so
            // nothing is written.
            if (!_updateSizes)
            {
                return;
            }

            // The cast yields null when a data source is not an ICollection of
            // MaterialAvailableSizeDto.
            await MaterialAvailableSizeHelper.SaveByMaterial(DataSource, bindingSourceAvailableLengths.DataSource as System.Collections.Generic.ICollection<MaterialAvailableSizeDto>, MaterialSizeType.Length);
            await MaterialAvailableSizeHelper.SaveByMaterial(DataSource, bindingSourceAvailableWidths.DataSource as System.Collections.Generic.ICollection<MaterialAvailableSizeDto>, MaterialSizeType.Width);
            await MaterialAvailableSizeHelper.SaveByMaterial(DataSource, bindingSourceAvailableHeights.DataSource as System.Collections.Generic.ICollection<MaterialAvailableSizeDto>, MaterialSizeType.Height);
        }

        private void simpleButtonAddLength_Click(object sender, EventArgs e)
        {
            var item = new MaterialAvailableSizeDto
            {
                Id = -_currentSizeId++,
                Length = 0,
                MaterialSizeType = MaterialSizeType.Length
            };
            AddToDataSource(bindingSourceAvailableLengths, item);
        }

        private void simpleButtonRemoveLength_Click(object sender, EventArgs e)
        {
            var selectedItem = GridViewHelper.GetSelectedItem<MaterialAvailableSizeDto>(gridViewAvailableLenghts);
            // When no grid row is selected, a warning is shown and the list is left unchanged.
            if (selectedItem == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            RemoveFromDataSource(bindingSourceAvailableLengths, selectedItem);
        }

        private void simpleButtonAddWidth_Click(object sender, EventArgs e)
        {
            var item = new MaterialAvailableSizeDto
            {
                Id = -_currentSizeId++,
                Length = 0,
                MaterialSizeType = MaterialSizeType.Width
            };
            AddToDataSource(bindingSourceAvailableWidths, item);
        }

        private void simpleButtonRemoveWidth_Click(object sender, EventArgs e)
        {
            var selectedItem = GridViewHelper.GetSelectedItem<MaterialAvailableSizeDto>(gridViewAvailableWidths);
            if (selectedItem == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            RemoveFromDataSource(bindingSourceAvailableWidths, selectedItem);
        }

        private void SimpleButtonAddHeight_Click(object sender, EventArgs e)
        {
            var item = new MaterialAvailableSizeDto
            {
                Id = -_currentSizeId++,
                Length = 0,
                MaterialSizeType = MaterialSizeType.Height
            };
            AddToDataSource(bindingSourceAvailableHeights, item);
        }

        private void SimpleButtonRemoveHeight_Click(object sender, EventArgs e)
        {
            var selectedItem = GridViewHelper.GetSelectedItem<MaterialAvailableSizeDto>(gridViewAvailableHeights);
            if (selectedItem == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            RemoveFromDataSource(bindingSourceAvailableHeights, selectedItem);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container may be null if the form created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes last, after this form's own components.
            base.Dispose(disposing);
        }
    }
}
