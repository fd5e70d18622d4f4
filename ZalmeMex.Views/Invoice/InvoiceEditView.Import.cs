/*
 * Adds positions chosen in an import dialog to the invoice's position grid, and removes
 * zero-priced positions. The import handler builds each picked position, appends it to a new list
 * copied from the binding source, and rebinds that list to the grid. It then recalculates the
 * invoice's tax procedures and shows them in the checked combo box. Both methods share DataSource,
 * positionsBindingSource and _documentNumberSetting with the rest of the partial class.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Reports;

namespace ZalmeMex.Views.Invoice
{
    public partial class InvoiceEditView : BaseEditView<InvoiceDto>
    {
        private async void simpleButtonImport_Click(object sender, EventArgs e)
        {
            var host = EditViewProvider<EmptyEntityDto>.Provide(typeof(Shared.ImportDocumentPositionsEditView));

            // Keep the concrete view so that its Result can be read after the dialog closes.
            var preciseForm = (Shared.ImportDocumentPositionsEditView)host.EditView;

            // Nothing is added unless the dialog closes with OK.
            if (await host.ShowDialogAsync() == DialogResult.OK)
            {
                // Tax rates are loaded once, before the loop, for the export-rate lookup below.
                var allTaxRates = await ViewCache.GetTaxRatesAsync();
                foreach (var position in preciseForm.Result)
                {
                    // The list item gets the rate named "0% - exp" when the recipient is an EU VAT
                    // payer outside "PL" and the material's rate is not zero. For example, a "DE"
                    // payer with a 23 rate gets the export rate, while a "PL" recipient keeps 23.
                    // FirstOrDefault yields null if no rate has that name.
                    var listItem = new InvoiceListItemDto
                    {
                        DefaultQuantityInContainer = 1,
                        Name = position.Material.Name,
                        Reference = position.Material.Reference,
                        SingleUnitPrice = position.SingleUnitPrice.GetValueOrDefault(),
                        TaxRate =
                            DataSource.Recipient != null
                            ?
                            (
                                DataSource.Recipient.CompanyDetail.UeVatPayer
                                 && DataSource.Recipient.Country.IsoAlfaReference != "PL"
                                 && position.Material.TaxRate.Value != 0M
                                ? allTaxRates.FirstOrDefault(x => x.Name == "0% - exp")
                                : position.Material.TaxRate
                            )
                            : position.Material.TaxRate,

                        Type = InvoiceListItemType.Service,
                        Unit = position.Material.Unit,
                        TaxProcedures = position.Material.TaxProcedures
                    };

                    // If the binding source does not hold an ICollection of positions, the new
                    // list starts empty and existing rows are not carried over.
                    var datasource = positionsBindingSource.DataSource as ICollection<InvoicePositionDto>;
                    var preciseResult = new List<InvoicePositionDto>();
                    if (datasource != null)
                    {
                        preciseResult.AddRange(datasource);
                    }

                    // The position's own TaxRate is always the material's rate, even when the list
                    // item above got the export rate.
                    var record = new InvoicePositionDto
                    {
                        Material = position.Material,
                        TaxRate = position.Material.TaxRate,
                        Unit = position.Material.Unit,
                        Quantity = position.Quantity,
                        NetUnitPriceInCurrency = position.SingleUnitPrice.GetValueOrDefault(),
                        ListItem = listItem
                    };


                    preciseResult.Add(record);
                    positionsBindingSource.DataSource = preciseResult;
                    // Passing false refreshes the bound values only, because the shape of the
                    // items is unchanged.
                    positionsBindingSource.ResetBindings(false);

                    // The cast holds because a List was just assigned. The procedures are
                    // recomputed from all positions after each single addition.
                    DataSource.TaxProcedures =
                        InvoiceHelper.GetTaxProcedure(DataSource,
                            null,
                            (ICollection<InvoicePositionDto>)positionsBindingSource.DataSource,
                            _documentNumberSetting,
                            _selectedByUser);

                    taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);
                }
            }
        }

        private void RemovePositionsWithNoValue()
        {
            // Pruning runs only when the setting asks for it and the invoice has at least one
            // shipping number.
            if (_documentNumberSetting != null
                && _documentNumberSetting.RemovePositionIfHasNoValue
                && DataSource.ShippingNumbers != null
                && DataSource.ShippingNumbers.Any())
            {
                var datasource = gridViewPositions.DataSource as ICollection<InvoicePositionDto>;
                var currentData = positionsBindingSource.DataSource as ICollection<InvoicePositionDto>;
                // With no collection behind the binding source, nothing is removed.
                if (currentData is null)
                {
                    return;
                }

                // ToList takes a snapshot so that removing from Positions does not break the
                // enumeration. Only positions priced at exactly zero are removed.
                foreach (var position in DataSource.Positions.Where(x => x.NetUnitPriceInCurrency == 0M).ToList())
                {
                    DataSource.Positions.Remove(position);
                    currentData.Remove(position);
                    // The grid's own collection may be missing, so the removal is skipped in that
                    // case.
                    datasource?.Remove(position);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
