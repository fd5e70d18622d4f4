/*
 * Handles recipe selection for each row of the production document's positions grid and holds the
 * checks run on the document before saving. Picking a recipe opens a read-only recipe selection
 * dialog for the row's material and writes the chosen version back into the focused row. The
 * side-product and production-time checks run only when their setting is on; each first loads that
 * data from the material client for every position, then passes a per-material predicate to
 * ValidateGridItem. The planned-date and positions checks read the form's own controls and binding
 * source.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Materials;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Views.Production
{
    public partial class ProductionDocumentEditView : BaseEditView<ProductionDocumentDto>
    {
        protected override void AfterInitializeView()
        {
            // Existing sort columns are cleared first, so position order is the grid's only sort
            // key.
            gridView.ClearSorting();
            gridView.Columns["PositionOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        private async void repositoryItemButtonEditRecipe_Click(object sender, EventArgs e)
        {
            var material = gridView.GetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName) as MaterialDto;
            if (material == null)
                return;
            // The recipe version currently in the focused row is passed in so the dialog can open
            // with it already selected.
            var (res, newRecipe) = await GetRecipe(material,
                (string) gridView.GetRowCellValue(gridView.FocusedRowHandle, colRecipeVersion.FieldName));
            if (res)
            {
                // An empty selection is stored as null rather than as an empty string, which
                // clears the cell. When the dialog is cancelled, res is false and the cell is left
                // unchanged.
                if (string.IsNullOrEmpty(newRecipe))
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colRecipeVersion.FieldName, null);
                }
                else
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colRecipeVersion.FieldName, newRecipe);
                }
            }
        }

        private async Task<Tuple<bool, string>> GetRecipe(MaterialDto materialDto, string current)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialRecipeEditView)))
            {
                var view = form.EditView as MaterialRecipeEditView;
                view.DataSource = materialDto;
                view.ReadOnlySelecting = true;
                view.SelectedRecipe = current;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // SelectedRecipe is read inside the using block, before the form is disposed.
                    return new Tuple<bool, string>(true, view.SelectedRecipe);
                }
            }

            return new Tuple<bool, string>(false, null);
        }

        private async Task<bool> ValidationRecipe()
        {
            // The grid check runs only when the setting requires a recipe; otherwise this returns
            // true without touching the grid.
            return !_setting.RequireRecipe || await ValidateGridItem(gridControl, colRecipeVersion, Captions.NoRecipe);
        }

        private async Task<bool> ValidationByProducts()
        {
            if (_setting.RequireByproduct)
            {
                // обогащаем данные о побочных продуктах
                foreach (var item in positionsBindingSource.DataSource as ICollection<ProductionDocumentPositionDto>)
                {
                    var material = item.Material;
                    // One client call is made per position, awaited one after another. The result
                    // is stored on the shared MaterialDto so the predicate below can read it.
                    var sideProducts = await ClientProvider.Provide<IMaterialClient>().SideProductsList(item.Material.Id);
                    material.SideProducts = sideProducts;
                }

                return await ValidateGridItem(gridControl, colMaterial,
                    value => Task.FromResult(((MaterialDto) value).SideProducts == null ||
                                             ((MaterialDto) value).SideProducts.Count == 0),
                    Captions.NoSideProduct);
            }

            return true;
        }
        
        
        private async Task<bool> ValidationProductionTimes()
        {
            if (_setting.RequireProductionTimes)
            {
                // обогащаем данные о времени производства
                foreach (var item in positionsBindingSource.DataSource as ICollection<ProductionDocumentPositionDto>)
                {
                    var material = item.Material;
                    var machines = await ClientProvider.Provide<IMaterialClient>().MachinesList(item.Material.Id);
                    material.Machines = machines;
                }

                return await ValidateGridItem(gridControl, colMaterial,
                    value => Task.FromResult(((MaterialDto) value).Machines == null ||
                                             ((MaterialDto) value).Machines.Count == 0),
                    Captions.NoProductionTimes);
            }

            return true;
        }


        protected bool ValidatePlannedDate()
        {
            // Only the date parts are compared, so a planned date of today does not count as
            // earlier.
            if (plannedDeliveryDateEdit.DateTime.Date < DateTime.Now.Date)
            {
                // This returns true only when the date is before today and the user answers
                // anything other than Yes. Answering Yes, or a date of today or later, returns
                // false.
                if (MessageBoxHelper.Question(Messages.ThePlannedDeliveryDateIsEarlierThanToday_DoYouWantToAddADocumentAnyway_) ==
                    DialogResult.Yes)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        protected bool ValidatePositions()
        {
            var positions = positionsBindingSource.DataSource as ICollection<ProductionDocumentPositionDto>;
            // One position without a material is enough to block saving, just as an empty list
            // does.
            if (positions.Count == 0 || positions.Any(x => x.Material == null))
            {
                MessageBoxHelper.Warning(ErrorMessages.YouCannotSaveaProductionOrderBecauseYouHaveNotAddedAnyItems);
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
