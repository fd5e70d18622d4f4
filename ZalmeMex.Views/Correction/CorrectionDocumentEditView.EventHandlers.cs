/*
 * Event handlers for the correction-document edit form. They keep the positions grid editable only
 * where allowed and load confirmed shipping or delivery documents for the chosen recipient or
 * supplier. They also fill a grid row from a picked material or list item, pick the numbering
 * definition and the next document number, validate rows and supply the grid's footer totals. The
 * handlers share the form's DataSource, EditingMode, _currentPositionId and
 * _documentNumberSetting. DefinitionChanged reads lookUpEditDefinition.EditValue, so it only
 * yields a number after InitializeDocumentNumberBindingSource has filled the definitions and, for
 * a new document, selected one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Settings.Documents;

// ReSharper disable All
namespace ZalmeMex.Views.Correction;

public partial class CorrectionDocumentEditView : BaseEditView<CorrectionDocumentDto>
{
    #region general

    /// <summary>
    /// Only positions added in this form can be deleted. Rows flagged IsBasePosition came with the
    /// corrected document, so the warning tells the user to set their quantity to zero instead.
    /// </summary>
    private void OnRemovePositionButtonClick(object sender, EventArgs e)
    {
        // This is null when no grid row is selected, which ends the handler with a warning.
        var item = GridViewHelper.GetSelectedItem<CorrectionDocumentPositionDto>(gridView);
        if (item == null)
        {
            MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            return;
        }

        if (item.IsBasePosition)
        {
            MessageBoxHelper.Warning(
                "Nie można usunąć pozycji pierwotnie znajdującej się na dokumencie. Można ustawić ilość '0'.");
            return;
        }

        RemoveFromDataSource(positionsBindingSource, item);
    }

    /// <summary>
    /// Each added row takes the current _currentPositionId and then increments it, so rows added in
    /// one session get distinct local ids. All amounts start at zero, and IsBasePosition is false
    /// so the row can later be removed.
    /// </summary>
    private void SimpleButtonAddClick(object sender, EventArgs e)
    {
        AddToDataSource(positionsBindingSource, new CorrectionDocumentPositionDto
        {
            Id = _currentPositionId++,
            NetUnitPriceBefore = decimal.Zero,
            Quantity = decimal.Zero,
            NetUnitPrice = decimal.Zero,
            QuantityBefore = decimal.Zero,
            IsBasePosition = false
        });
    }

    #endregion

    #region buttonEdits

    /// <summary>
    /// The shipping-document list is emptied when the recipient is cleared or is not a
    /// RecipientDto. Otherwise it is replaced with that recipient's confirmed warehouse-shipping
    /// documents.
    /// </summary>
    private async void buttonEditRecipient_EditValueChanged(object sender, EventArgs e)
    {
        if (!(buttonEditRecipient.EditValue is RecipientDto recipient))
        {
            bindingSourceShippingDocument.DataSource = new List<ShippingDocumentDto>();
            return;
        }

        // PageSize int.MaxValue asks for every match in a single page, and only Items from the
        // paged result is bound.
        bindingSourceShippingDocument.DataSource =
            (await ClientProvider
                .Provide<IShippingDocumentClient>()
                .FindAll(new ShippingDocumentFilterDto
                {
                    FetchAll = false,
                    IssueDate = null,
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType> { ShippingDocumentType.WarehouseShipping },
                    IncludeAllStatuses = false,
                    Statuses = new List<DocumentStatus>() {DocumentStatus.Confirmed},
                    IncludeAllRecipients = false,
                    Recipients = new List<long> { recipient.Id },
                    PageSize = int.MaxValue
                })).Items;
    }

    /// <summary>
    /// This mirrors the recipient handler for suppliers. It loads only confirmed external delivery
    /// documents of the selected supplier, or an empty list when no SupplierDto is set.
    /// </summary>
    private async void buttonEditSupplier_EditValueChanged(object sender, EventArgs e)
    {
        if (!(buttonEditSupplier.EditValue is SupplierDto supplier))
        {
            bindingSourceDeliveryDocument.DataSource = new List<DeliveryDocumentDto>();
            return;
        }

        bindingSourceDeliveryDocument.DataSource =
            (await ClientProvider
                .Provide<IDeliveryDocumentClient>()
                .FindAll(new DeliveryDocumentFilterDto
                {
                    IncludeAllTypes = false,
                    Types = new List<DeliveryDocumentType> { DeliveryDocumentType.External },
                    IncludeAllStatuses = false,
                    Statuses = new List<DocumentStatus> { DocumentStatus.Confirmed },
                    IncludeAllSuppliers = false,
                    Suppliers = new List<long> { supplier.Id },
                    PageSize = int.MaxValue
                })).Items;
    }

    #endregion

    /// <summary>
    /// Base positions get plain editors for Material, MeasurementUnit, TaxRate and ListItem, so
    /// those rows show the copied values instead of picker editors. MeasurementUnit reuses the
    /// material text editor. All other rows keep each column's default editor. The cast assumes
    /// every row handle maps to a CorrectionDocumentPositionDto.
    /// </summary>
    private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        if (((CorrectionDocumentPositionDto)gridView.GetRow(e.RowHandle)).IsBasePosition)
        {
            if (e.Column.FieldName == "Material")
            {
                e.RepositoryItem = repositoryItemTextEditMaterialText;
            }

            if (e.Column.FieldName == "MeasurementUnit")
            {
                e.RepositoryItem = repositoryItemTextEditMaterialText;
            }

            if (e.Column.FieldName == "TaxRate")
            {
                e.RepositoryItem = repositoryItemLookUpEditTax;
            }
            
            if (e.Column.FieldName == "ListItem")
            {
                e.RepositoryItem = repositoryItemNameEditText;
            }
        }
    }

    /// <summary>
    /// A null result from GetMaterial resets the material, quantity, unit, price and tax cells of
    /// the focused row to null or zero.
    /// </summary>
    private async void repositoryItemButtonEditMaterial_Click(object sender, EventArgs e)
    {
        MaterialDto materialDto = await GetMaterial();
        if (materialDto == null)
        {
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, null);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, 0);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, null);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnitPrice.FieldName, 0);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colTaxRate.FieldName, null);

            return;
        }

        // The Name (list item) cell is cleared before the material is set, so a row filled here
        // holds a material and not a list item.
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colName.FieldName, null);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colMaterial.FieldName, materialDto);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, materialDto.DefaultQuantityInContainer);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, materialDto.Unit);
        // The unit price is the net price plus the markup fraction. For example, NetUnitPrice 10
        // with PercantageProfit 0.25 gives 10 + 2.5 = 12.5.
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnitPrice.FieldName, materialDto.NetUnitPrice + materialDto.NetUnitPrice * materialDto.PercantageProfit);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colTaxRate.FieldName, materialDto.TaxRate);
    }

    /// <summary>
    /// The picked material or service item is converted into an InvoiceListItemDto with a default
    /// quantity of 1. That DTO then fills the focused row's Name, quantity, unit, price and tax
    /// cells.
    /// </summary>
    private async void repositoryItemButtonEditService_Click(object sender, EventArgs e)
    {
        InvoiceListItemDto invoiceListItem = null;
        var materialOrService = await GetMaterialOrServiceItem();
        var material = materialOrService?.Item1;
        var materialService = materialOrService?.Item2;

        if (material != null)
        {
            invoiceListItem = new InvoiceListItemDto
            {
                DefaultQuantityInContainer = 1,
                Name = material.Name,
                Reference = material.Reference,
                SingleUnitPrice = material.NetUnitPrice,
                TaxRate = material.TaxRate,
                Type = InvoiceListItemType.Material,
                Unit = material.Unit,
                TaxProcedures = material.TaxProcedures,
            };
        }
        // This check runs after the material branch, so when both tuple items are set the service
        // item overwrites the material. The service branch does not set TaxProcedures.
        if (materialService != null)
        {
            invoiceListItem = new InvoiceListItemDto
            {
                DefaultQuantityInContainer = 1,
                Name = materialService.Name,
                Reference = materialService.Reference,
                SingleUnitPrice = materialService.NetUnitPrice,
                TaxRate = materialService.TaxRate,
                Type = InvoiceListItemType.Service,
                Unit = materialService.MeasurementUnit,
            };
        }
        
        // When nothing was picked, the list-item, quantity, unit, price and tax cells are reset.
        // The Material cell is left as it was.
        if (invoiceListItem == null)
        {
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colName.FieldName, null);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName, 0);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, null);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnitPrice.FieldName, 0);
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colTaxRate.FieldName, null);

            return;
        }

        // A reverse-charge (RC) item adds RC to the document's tax procedures with a bitwise OR,
        // so existing flags are kept and none are removed. The checked combo box is then updated
        // so it shows the new flags.
        if (invoiceListItem.TaxProcedures.HasFlag(TaxProcedure.RC))
        {
            DataSource.TaxProcedures |= TaxProcedure.RC;
            TaxProcedurecheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
        }

        gridView.SetRowCellValue(gridView.FocusedRowHandle, colName.FieldName, invoiceListItem);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colPlannedQuantity.FieldName,
            invoiceListItem.DefaultQuantityInContainer);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnit.FieldName, invoiceListItem.Unit);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colUnitPrice.FieldName, invoiceListItem.SingleUnitPrice);
        gridView.SetRowCellValue(gridView.FocusedRowHandle, colTaxRate.FieldName, invoiceListItem.TaxRate);
    }
    
    #region Document numbers

    /// <summary>
    /// The numbering type follows the correction type. Invoice-like corrections also load the
    /// setting of the first visible sequence. A new document selects the first definition, while an
    /// edited document keeps its stored one.
    /// </summary>
    private async Task InitializeDocumentNumberBindingSource()
    {
        ICollection<DocumentNumberDto> documentNumberDto;
        switch (DataSource.DocumentType)
        {
            case CorrectionDocumentType.Shipping:
                documentNumberDto =
                    await ViewCache.GetVisibleDocumentNumbers(DocumentType.CorrectionShippingDocument);
                break;
            case CorrectionDocumentType.Delivery:
                documentNumberDto =
                    await ViewCache.GetVisibleDocumentNumbers(DocumentType.CorrectionDeliveryDocument);
                break;
            case CorrectionDocumentType.Invoice:
                documentNumberDto = await ViewCache.GetVisibleDocumentNumbers(DocumentType.CorrectionInvoice);

                // First() throws if no correction-invoice numbering is visible. The calculation
                // types of the first sequence become a new document's defaults.
                _documentNumberSetting =
                    await ClientProvider.Provide<IDocumentNumberClient>()
                        .GetSetting(documentNumberDto.First().Id);
                if (!EditingMode)
                {
                    DataSource.PositionAmountCalculationType = _documentNumberSetting.PositionAmountCalculationType;
                    DataSource.DocumentSumCalculationType = _documentNumberSetting.DocumentSumCalculationType;
                }
                break;
            // Rectification invoices and invoice duplicates use the correction-invoice numbering.
            // They also lock the grid: every column becomes read-only and the add and remove
            // buttons are disabled.
            case CorrectionDocumentType.RectificationInvoice:
            case CorrectionDocumentType.InvoiceDuplicate:

                documentNumberDto =
                    await ViewCache.GetVisibleDocumentNumbers(DocumentType.CorrectionInvoice);

                _documentNumberSetting =
                    await ClientProvider.Provide<IDocumentNumberClient>()
                        .GetSetting(documentNumberDto.First().Id);
                if (!EditingMode)
                {
                    DataSource.PositionAmountCalculationType = _documentNumberSetting.PositionAmountCalculationType;
                    DataSource.DocumentSumCalculationType = _documentNumberSetting.DocumentSumCalculationType;
                }

                foreach (GridColumn column in gridView.Columns)
                {
                    column.OptionsColumn.ReadOnly = true;
                }

                removeSimpleButton.Enabled = false;
                simpleButtonAdd.Enabled = false;

                break;
            default:
                // Any correction type not listed above is rejected before the definitions are
                // bound.
                throw new ArgumentOutOfRangeException();
        }

        bindingSourceDocumentNumbers.DataSource = documentNumberDto;

        // An edited document keeps its stored definition and number, so only the list of
        // definitions is refreshed.
        if (EditingMode)
        {
            return;
        }

        // The first visible definition is written to both the document and the lookup. First()
        // throws if no definition of this type is visible.
        lookUpEditDefinition.EditValue = DataSource.DocumentNumber = documentNumberDto.First();
    }

    /// <summary>
    /// A new definition selection recomputes the proposed document number through
    /// DefinitionChanged.
    /// </summary>
    private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
    {
        await DefinitionChanged();
    }

    /// <summary>
    /// The refresh button re-reads the definition, so it picks up any change to its Next value made
    /// since the form opened.
    /// </summary>
    private async void simpleButtonRefresh_Click(object sender, EventArgs e)
    {
        await DefinitionChanged();
    }

    /// <summary>
    /// The numbering dialog opens with the current definition preselected. After OK, the
    /// definitions are reloaded and the number is recomputed. For a new document this reload
    /// selects the first definition again.
    /// </summary>
    private async void simpleButtonNumeration_Click(object sender, EventArgs e)
    {
        using (DocumentNumberTabList form =
               new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
        {
            form.StartPosition = FormStartPosition.CenterScreen;
            if (form.ShowDialog() == DialogResult.OK)
            {
                await InitializeDocumentNumberBindingSource();
                await DefinitionChanged();
            }
        }
    }

    /// <summary>
    /// This applies only to new documents. The selected definition is fetched fresh from the
    /// client, and its Next value is written to both the DataSource and the number text box. If no
    /// definition is selected, the current number stays unchanged.
    /// </summary>
    private async Task DefinitionChanged()
    {
        if (EditingMode)
        {
            return;
        }

        var documentNumberListItemDto = lookUpEditDefinition.EditValue as DocumentNumberDto;
        if (documentNumberListItemDto != null)
        {
            var documentNumberDto =
                await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumberListItemDto.Id);

            var newDocumentNumber = documentNumberDto.Next;
            DataSource.Number = newDocumentNumber;
            documentNumberTextEdit.EditValue = newDocumentNumber;
        }
    }

    #endregion

    #region GridView

    /// <summary>
    /// Columns are found by control name, and the values are read from the focused row. Each null
    /// value sets an error on its column and marks the row invalid. Only null fails, so zero is
    /// accepted.
    /// </summary>
    private void gridView_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        var view = sender as GridView;
        GridColumn colTaxRate = view.Columns.FirstOrDefault(x => x.Name == "colTaxRate");
        GridColumn colPlannedQuantity = view.Columns.FirstOrDefault(x => x.Name == "colPlannedQuantity");
        GridColumn colUnitPrice = view.Columns.FirstOrDefault(x => x.Name == "colUnitPrice");

        var valueTaxRateCell = view.GetRowCellValue(view.FocusedRowHandle, colTaxRate);
        var valuePlannedQuantityCell = view.GetRowCellValue(view.FocusedRowHandle, colPlannedQuantity);
        var valueUnitPriceCell = view.GetRowCellValue(view.FocusedRowHandle, colUnitPrice);

        if (valueTaxRateCell == null)
        {
            view.SetColumnError(colTaxRate, ErrorMessages.PleaseSelectTaxValue);
            e.Valid = false;
            e.ErrorText = ErrorMessages.AllFieldsOfTheEditedItemMustBeCompleted;
        }

        if (valuePlannedQuantityCell == null)
        {
            view.SetColumnError(colPlannedQuantity, ErrorMessages.PleaseEnterTheCorrectedValue);
            e.Valid = false;
            e.ErrorText = ErrorMessages.AllFieldsOfTheEditedItemMustBeCompleted;
        }


        if (valueUnitPriceCell == null)
        {
            view.SetColumnError(colUnitPrice, ErrorMessages.PleaseEnterTheCorrectedValue);
            e.Valid = false;
            e.ErrorText = ErrorMessages.AllFieldsOfTheEditedItemMustBeCompleted;
        }

        // The row is marked valid only when the tax rate, quantity and unit price are all
        // non-null.
        if (valueTaxRateCell != null && valuePlannedQuantityCell != null && valueUnitPriceCell != null)
        {
            e.Valid = true;
        }
    }

    /// <summary>
    /// NoAction suppresses the grid's own error dialog, and this warning is shown in its place.
    /// </summary>
    private void gridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
        MessageBoxHelper.Warning(ErrorMessages.AllFieldsOfTheEditedItemMustBeCompleted);
    }

    /// <summary>
    /// Each summary item is identified by its Tag: 1 is the gross value in currency, 2 the net
    /// value in currency and 3 the tax value. A null Tag converts to 0, which matches no case, so
    /// its total is left unchanged.
    /// </summary>
    private void gridViewPositions_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
        var tag = Convert.ToInt32((e.Item as GridSummaryItem).Tag);
        switch (e.SummaryProcess)
        {
            // Document sums are recalculated on every Calculate call. The Finalize step then reads
            // the totals from DataSource rather than accumulating them itself.
            case CustomSummaryProcess.Calculate:
                RecalculateDocumentSum();
                break;
            case CustomSummaryProcess.Finalize:
            {
                switch (tag)
                {
                    case 1:
                        e.TotalValue = DataSource.GrossValueInCurrency;
                        break;
                    case 2:
                        e.TotalValue = DataSource.NetValueInCurrency;
                        break;
                    case 3:
                        e.TotalValue = DataSource.TaxValue;
                        break;
                }

                break;
            }
        }

        // After every summary callback, the cell-changed handler is replayed for each data row. It
        // passes the loop index as the row handle and a null column and value.
        for (int i = 0; i < gridView.DataRowCount; i++)
        {
            gridViewPositions_CellValueChanged(null, new CellValueChangedEventArgs(i, null, null));
        }
    }

    #endregion
}
