/*
 * Event handlers and helpers for the production document editor: they fill and reorder the
 * positions grid, choose the recipient, apply a numbering definition's settings, and host the
 * resources and attachments tabs. Positions live in positionsBindingSource as a collection of
 * ProductionDocumentPositionDto. Adding and importing replace that DataSource with a new list, and
 * the move buttons edit PositionOrder in place; both then call ResetBindings so the grid redraws.
 * New rows draw their PositionOrder and negative Id from the shared counter _currentPositionOrder,
 * which InitCurrentOrder seeds from existing positions. Choosing a numbering definition stores its
 * setting in _setting and, on a new document, copies the next number and the setting's options
 * into both DataSource and the matching controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Resource;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Production
{
    public partial class ProductionDocumentEditView : BaseEditView<ProductionDocumentDto>
    {
        /// <summary>
        /// Fills the focused grid row from a picked material. The unit price comes from one of two
        /// sources. If no stored price exists for this material in the selected currency, it is
        /// NetUnitPrice plus NetUnitPrice times PercantageProfit, so 10 with 0.2 gives 12.
        /// Otherwise the user chooses one of the found prices in a dialog.
        /// </summary>
        private async void 
            repositoryItemButtonEditMaterial_Click(object sender, EventArgs e)
        {
            MaterialDto material = await GetMaterial();
            // A null result from the picker clears the row: material, unit and recipe version
            // become null, quantity and price 0, and the date now.
            if (material == null)
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, null);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, 0);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedDate.FieldName, DateTime.Now);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, null);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colSingleUnitPrice.FieldName, 0);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colRecipeVersion.FieldName, null);
                return;
            }

            // Collects material ids from every position that has a material, including the focused
            // row, so picking the material a row already holds is also reported as added.
            var materials = ((ICollection<ProductionDocumentPositionDto>)positionsBindingSource.DataSource)
                .Where(x => x.Material != null).Select(x => x.Material.Id).ToList();
            if (materials.Contains(material.Id))
            {
                XtraMessageBox.Show(
                    Messages.MaterialHasBeenAdded,
                    Captions.Information,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // With no currency selected the handler returns without changing the row.
            if (!(lookUpEditCurrency.EditValue is CurrencyDto currencyDto))
            {
                return;
            }

            var materialPrices = await ClientProvider
                .Provide<IMaterialPriceClient>()
                .Find(new MaterialPriceFilterDto
                {
                    IncludeAllMaterials = false,
                    Materials = new List<long> { material.Id },
                    IncludeAllCurrencies = false,
                    Currencies = new List<long> { currencyDto.Id }
                });

            // Before the fallback price is written, the row gets the material's
            // DefaultQuantityInContainer as its planned quantity and its Unit as the unit.
            if (!materialPrices.Any())
            {
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, material);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, material.DefaultQuantityInContainer);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedDate.FieldName, DateTime.Now);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, material.Unit);
                gridView.SetRowCellValue(gridView.FocusedRowHandle, colSingleUnitPrice.FieldName, material.NetUnitPrice + material.NetUnitPrice * material.PercantageProfit);
                return;
            }

            // The dialog lists every price found for the material and currency. Any result other
            // than OK leaves the row as it was, and on OK the chosen PriceNetto becomes the unit
            // price.
            using (var picker = new ChooseMaterialPriceForm())
            {
                picker.MaterialSellDtos = materialPrices;
                picker.StartPosition = FormStartPosition.CenterScreen;
                if (picker.ShowDialog() == DialogResult.OK)
                {
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, material);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, material.DefaultQuantityInContainer);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedDate.FieldName, DateTime.Now);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, material.Unit);
                    gridView.SetRowCellValue(gridView.FocusedRowHandle, colSingleUnitPrice.FieldName, picker.Result.PriceNetto);
                }
            }
        }

        /// <summary>
        /// Only Length, Width and Height cells of rows that already have a MaterialDto in the
        /// "Material" column are passed to CustomDrawSize, with the MaterialSizeType that matches
        /// the column. Rows without a material, and all other columns, keep the editor the grid
        /// would use anyway.
        /// </summary>
        private async void GridViewOnCustomRowCellEdit(
            object sender,
            DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var material = view?.GetRowCellValue(e.RowHandle, view.Columns["Material"]) as MaterialDto;
            if (material == null)
            {
                return;
            }

            if (e.Column.FieldName == "Length")
            {
                await CustomDrawSize(e, material, MaterialSizeType.Length);
            }

            if (e.Column.FieldName == "Width")
            {
                await CustomDrawSize(e, material, MaterialSizeType.Width);
            }

            if (e.Column.FieldName == "Height")
            {
                await CustomDrawSize(e, material, MaterialSizeType.Height);
            }
        }

        /// <summary>
        /// Removes the selected position from the binding source through RemoveFromDataSource and
        /// shows a warning when no row is selected.
        /// </summary>
        private void OnButtonRemovePositionClick(
            object sender,
            EventArgs e)
        {
            var dto = GridViewHelper.GetSelectedItem<ProductionDocumentPositionDto>(gridView);
            if (dto == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(positionsBindingSource, dto);
        }

        /// <summary>
        /// Appends an empty position with quantity and price 0. The counter is raised first, so a
        /// counter of 6 gives the new row PositionOrder 7 and Id -7.
        /// </summary>
        private void OnButtonAddClick(
            object sender,
            EventArgs e)
        {
            // The add path works only when the binding source holds an ICollection of positions,
            // and it throws otherwise.
            if (!(positionsBindingSource.DataSource is ICollection<ProductionDocumentPositionDto> sourceCollection))
            {
                throw new NullReferenceException();
            }

            // Copies the current rows into a new list, appends to it, and binds the grid to that
            // list. ResetBindings(false) then tells the grid that the list itself changed, not
            // only its values.
            var items = new List<ProductionDocumentPositionDto>();
            items.AddRange(sourceCollection);

            _currentPositionOrder++;
            items.Add(new ProductionDocumentPositionDto
            {
                Id = -_currentPositionOrder,
                PositionOrder = _currentPositionOrder,
                PlannedQuantity = 0,
                NetUnitPrice = 0
            });

            positionsBindingSource.DataSource = items;
            positionsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Opens the import dialog for the document's current recipient. On OK it appends one
        /// position per imported item, each with the next counter value as order and its negation
        /// as Id, and the date now.
        /// </summary>
        private async void OnButtonImportClick(
            object sender,
            EventArgs e)
        {
            var host = EditViewProvider<EmptyEntityDto>.Provide(typeof(ImportDocumentPositionsEditView));
            var preciseForm = (ImportDocumentPositionsEditView)host.EditView;
            preciseForm.Recipient = DataSource.Recipient;

            var result = await host.ShowDialogAsync();
            if (result != DialogResult.OK)
            {
                return;
            }

            foreach (var item in preciseForm.Result)
            {
                // The DataSource is checked and copied again on each pass because the previous
                // pass replaced it, so each item is added to the list holding the earlier ones.
                if (!(positionsBindingSource.DataSource is ICollection<ProductionDocumentPositionDto> sourceCollection))
                {
                    throw new NullReferenceException();
                }

                var items = new List<ProductionDocumentPositionDto>();
                items.AddRange(sourceCollection);

                _currentPositionOrder++;
                // MeasurementUnit is read from item.Material.Unit, so each imported item must
                // carry a material.
                items.Add(new ProductionDocumentPositionDto
                {
                    Id = -_currentPositionOrder,
                    PositionOrder = _currentPositionOrder,
                    Material = item.Material,
                    PlannedQuantity = item.Quantity,
                    NetUnitPrice = item.SingleUnitPrice,
                    MeasurementUnit = item.Material.Unit,
                    PlannedDate = DateTime.Now
                });

                positionsBindingSource.DataSource = items;
                positionsBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Lets the user pick a recipient. Cancelling with null keeps the current one; otherwise
        /// the recipient is stored and the details box is refilled.
        /// </summary>
        private async void MemoEditRecipientDetailsClick(object sender, EventArgs e)
        {
            var recipient = await GetRecipient();
            if (recipient == null)
            {
                return;
            }

            DataSource.Recipient = recipient;
            await RefreshMemoEdit(recipient);
        }

        /// <summary>
        /// Reloads the recipient from the server by id and stores the fetched object in
        /// DataSource.Recipient, replacing what the caller set. Its detail lines then fill the memo
        /// box. A null recipient changes nothing.
        /// </summary>
        private async Task RefreshMemoEdit(RecipientDto recipientDto)
        {
            if (recipientDto == null)
            {
                return;
            }
            var dto = DataSource;
            var details = (dto.Recipient = await ClientProvider.Provide<IRecipientClient>().Get(recipientDto.Id)).ToDetailLines();
            memoEditRecipientDetails.Lines = details;
        }

        /// <summary>
        /// Loads the visible numbering definitions for the document type: Order uses ProductOrder
        /// and Service uses ProductService, while any other type throws. The list is always bound.
        /// Only a new document with no number yet gets the first definition preselected, and First
        /// throws if that list is empty.
        /// </summary>
        private async Task InitializeDocumentNumberBindingSource()
        {
            ICollection<DocumentNumberDto> items = null;
            switch (DataSource.DocumentType)
            {
                case ProductionDocumentType.Order:
                    items = await ViewCache.GetVisibleDocumentNumbers(DocumentType.ProductOrder);
                    break;
                case ProductionDocumentType.Service:
                    items = await ViewCache.GetVisibleDocumentNumbers(DocumentType.ProductService);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            bindingSourceDocumentNumbers.DataSource = items;
            if (EditingMode)
            {
                return;
            }

            if (DataSource.DocumentNumber == null)
            {
                lookUpEditDefinition.EditValue = DataSource.DocumentNumber = items.First();
            }
        }

        /// <summary>
        /// Reruns the definition handler so the setting and, for a new document, the next number
        /// and options are fetched again for the definition currently selected.
        /// </summary>
        private void OnRefreshNumeration(object sender, EventArgs e)
        {
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        /// <summary>
        /// Opens the numbering settings for the selected definition. After OK, the definition list
        /// is reloaded before numbering is refreshed, so any change the dialog saved shows in both
        /// the list and the fields.
        /// </summary>
        private async void OnNumerationSettings(object sender, EventArgs e)
        {
            using (var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    await InitializeDocumentNumberBindingSource();
                    OnRefreshNumeration(sender, e);
                }
            }
        }

        /// <summary>
        /// With a definition selected, its setting is always fetched into _setting. In editing mode
        /// the handler stops there, so an existing document keeps its number and options. A null
        /// selection does nothing.
        /// </summary>
        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            DocumentNumberDto documentNumber = lookUpEditDefinition.EditValue as DocumentNumberDto;
            if (documentNumber != null)
            {
                _setting = await ClientProvider.Provide<IDocumentNumberClient>()
                    .GetSetting(documentNumber.Id);
                if (EditingMode)
                {
                    return;
                }

                // The next number is read from the definition on the server each time this runs,
                // so selecting again or refreshing can give a different value.
                var number = (await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumber.Id)).Next;
                DataSource.Number = number;
                documentNumberTextEdit.EditValue = number;

                // Each chained assignment writes the setting value into DataSource and then into
                // the control, so model and screen hold the same value for every option below.
                checkEditExternalExport.Checked = DataSource.ExportToExternal = _setting.ExportToExternal;
                lookUpEditPriceStrategy.EditValue = DataSource.ExternalProductionPriceStrategy = _setting.ExternalProductionPriceStrategy;
                searchLookUpEditExtWarIn.EditValue = DataSource.ExternalWarehouseIn = _setting.ExternalWarehouseIn;
                searchLookUpEditExtWarOut.EditValue = DataSource.ExternalWarehouseOut = _setting.ExternalWarehouseOut;
                textEditExternalPriceGroup.EditValue = DataSource.ExternalPriceGroup = _setting.ExternalPriceGroup;
                textEditExternalInDocumentDefinition.EditValue = DataSource.ExternalInDocumentDefinition = _setting.ExternalInDocumentDefinition;
                textEditExternalOutDocumentDefinition.EditValue = DataSource.ExternalOutDocumentDefinition = _setting.ExternalOutDocumentDefinition;
                checkEditExternalConfirmInDocument.Checked = DataSource.ExternalConfirmInDocument = _setting.ExternalConfirmInDocument;
                checkEditExternalConfirmOutDocument.Checked = DataSource.ExternalConfirmOutDocument = _setting.ExternalConfirmOutDocument;
                searchLookUpEditChildDefinition.EditValue = DataSource.ChildDefinition = _setting.ChildDefinition;
                searchLookUpEditOutcomeOrderDocumentDefinition.EditValue = DataSource.OutcomeOrderDocumentDefinition = _setting.OutcomeOrderDocumentDefinition;

                checkEditCreateOutcomeOrderOnMobileVisible.Checked = DataSource.CreateOutcomeOrderOnMobileVisible =
                    _setting.CreateOutcomeOrderOnMobileVisible;

                searchLookUpEditOutcomeDocumentDefinition.EditValue = DataSource.OutcomeDocumentDefinition =
                    _setting.OutcomeDocumentDefinition;

                checkEditCreateOutcomeOnMobileVisible.Checked = DataSource.CreateOutcomeOnMobileVisible =
                    _setting.CreateOutcomeOnMobileVisible;

                searchLookUpEditMovementDocumentDefinition.EditValue = DataSource.MovementDocumentDefinition =
                    _setting.MovementDocumentDefinition;

                checkEditCreateMovementOnMobileVisible.Checked = DataSource.CreateMovementOnMobileVisible =
                    _setting.CreateMovementOnMobileVisible;

                searchLookUpEditIncomeDocumentDefinition.EditValue = DataSource.IncomeDocumentDefinition =
                    _setting.IncomeDocumentDefinition;

                checkEditCreateIncomeOnMobileVisible.Checked = DataSource.CreateIncomeOnMobileVisible =
                    _setting.CreateIncomeOnMobileVisible;

                lookupEditType.EditValue = DataSource.Kind = _setting.ProductionKind;

                checkEditSimplifiedProduction.Checked = DataSource.SimplifiedProduction = _setting.SimplifiedProduction;

                // The host's button list is rebuilt from the setting last, after all fields are
                // filled.
                await Host.ApplyButtonList(_setting.HostButtons);
            }
        }

        /// <summary>
        /// Builds the resources tab for the current document number. _updateResources is set only
        /// after initialization and adding the control have finished, so SaveResources does nothing
        /// if this never ran.
        /// </summary>
        private async Task InitResources()
        {
            _resourcesEditView = new ResourcesEditView(DataSource.Number, ResourceTo.ProductDocument)
            {
                Dock = DockStyle.Fill
            };
            await _resourcesEditView.OnInitializeAsync();
            xtraTabPageResources.Controls.Add(_resourcesEditView);
            _updateResources = true;
        }

        private async Task SaveResources()
        {
            if (!_updateResources)
            {
                return;
            }

            // Item is set to the number shown now, which may differ from the one passed at
            // creation if the numbering changed since then.
            _resourcesEditView.Item = documentNumberTextEdit.Text;
            await _resourcesEditView.OnSaveAsync();
        }

        /// <summary>
        /// Builds the attachments tab the same way as resources, and sets _updateAttachments as the
        /// flag SaveAttachments checks.
        /// </summary>
        private async Task InitAttachments()
        {
            _attachmentsEditView = new AttachmentsEditView(DataSource.Number, AttachmentTo.ProductDocument)
            {
                Dock = DockStyle.Fill
            };
            await _attachmentsEditView.OnInitializeAsync();
            xtraTabPageAttachments.Controls.Add(_attachmentsEditView);
            _updateAttachments = true;
        }

        private async Task SaveAttachments()
        {
            if (!_updateAttachments)
            {
                return;
            }

            // As with resources, saving uses the number currently shown in the number box.
            _attachmentsEditView.Item = documentNumberTextEdit.Text;
            await _attachmentsEditView.OnSaveAsync();
        }

        /// <summary>
        /// Seeds the counter that add and import raise for each new row.
        /// </summary>
        private void InitCurrentOrder(IEnumerable<ProductionDocumentPositionDto> positions)
        {
            if (positions != null && positions.ToList().Any())
            {
                // The counter resumes from the highest PositionOrder, plus one. If the highest
                // order is 5, the counter becomes 6, and the next added row gets
                // 7 because adding increments first. A null or empty list leaves the counter
                // unchanged.
                _currentPositionOrder = positions.Max(x => x.PositionOrder);
                _currentPositionOrder++;
            }
        }

        /// <summary>
        /// Renumbers positions from 0 in the grid's display order: visible row i is mapped to its
        /// binding source index through GetDataSourceRowIndex. So if the fourth data row is
        /// displayed first, it gets PositionOrder 0.
        /// </summary>
        private void UpdateOrder()
        {
            for (var i = 0; i < gridView.RowCount; i++)
            {
                var handle = gridView.GetDataSourceRowIndex(i);
                (positionsBindingSource[handle] as ProductionDocumentPositionDto).PositionOrder = i;
            }
        }

        /// <summary>
        /// Trades order numbers with the following row: the current row gains one and the next
        /// loses one, so orders 2 and 3 become 3 and 2. Nothing happens without a selection or on
        /// the last row.
        /// </summary>
        private void OnButtonMoveDownClick(
            object sender,
            EventArgs e)
        {
            var currentItem = GridViewHelper.GetSelectedItem<ProductionDocumentPositionDto>(gridView);
            var nextItem = GridViewHelper.GetNextSelectedItem<ProductionDocumentPositionDto>(gridView);
            if (currentItem == null || nextItem == null)
            {
                return;
            }

            currentItem.PositionOrder++;
            nextItem.PositionOrder--;
            positionsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Mirror of moving down: the current row loses one and the previous row gains one, so
        /// orders 3 and 2 become 2 and 3. Nothing happens on the first row.
        /// </summary>
        private void OnButtonMoveUpClick(
            object sender,
            EventArgs e)
        {
            var currentItem = GridViewHelper.GetSelectedItem<ProductionDocumentPositionDto>(gridView);
            var prevItem = GridViewHelper.GetPrevSelectedItem<ProductionDocumentPositionDto>(gridView);
            if (currentItem == null || prevItem == null)
            {
                return;
            }

            currentItem.PositionOrder--;
            prevItem.PositionOrder++;
            positionsBindingSource.ResetBindings(false);
        }
    }
}
