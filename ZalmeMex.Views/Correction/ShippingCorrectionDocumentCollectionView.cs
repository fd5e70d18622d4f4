/*
 * Lists shipping correction documents in a master-detail grid and provides ribbon commands that
 * act on the focused document (Current) or on every selected one (CurrentList). The constructor
 * connects the designer's grid and binding source to a CorrectionDataHelper, and most commands
 * then hand off to BaseCorrectionView methods. The grid's master-detail events are routed to
 * shared base handlers, and this class decides which detail view each relation uses.
 * AddCorrectionFromShippingDocument opens an editor prefilled from a shipping document and reloads
 * the list only when the dialog returns OK. The print commands turn the selection into one
 * TemplatePrintingDocument per document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;

namespace ZalmeMex.Views.Correction
{
    [RibbonStandardCommands(StandardRibbonCommand.Export
        | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [MainView(RightEnum.CorrectionView, "Pen16", 45, "ShippingCorrections")]
    [MainViewGroup(Group.ExteriorDocument, Group.None)]
    public partial class ShippingCorrectionDocumentCollectionView : BaseCorrectionView
    {
        /// <summary>
        /// Built once for ReportDataType.KorektaWZ, but each printed entry also carries its own
        /// ReportDataType taken from the document's DocumentType.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        public ShippingCorrectionDocumentCollectionView()
        {
            InitializeComponent();

            // Must stay ahead of the next statement, because the CorrectionDataHelper constructor
            // receives DefaultGridView as an argument.
            DefaultGridView = documentsGridView;

            DataHelper = new CorrectionDataHelper(this, FilterType.ShippingCorrection, DefaultGridView,
                correctionDocumentDtoBindingSource, SetPositionCount);
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.KorektaWZ);
        }

        public async Task AddCorrectionFromShippingDocument(ShippingDocumentDto shippingDocumentDto)
        {
            // Replaces the Positions of the caller's DTO with those fetched from the client, so
            // the passed object is changed as well as read.
            shippingDocumentDto.Positions = (await ClientProvider.Provide<IShippingDocumentClient>().Positions(shippingDocumentDto.Id)).ToList();
            // The using block disposes the host form once the dialog has closed, whatever the
            // result.
            using (var form = await GetHostWithButtons())
            {
                // Both dates start at the current time. Recipient and all three currency fields
                // are copied from the shipping document, so a foreign-currency shipment keeps its
                // rate and rate date. Positions starts empty and is filled by the loop below.
                form.DataSource = new CorrectionDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    ShippingDocument = shippingDocumentDto,
                    Recipient = shippingDocumentDto.Recipient,
                    Currency = shippingDocumentDto.Currency,
                    CurrencyExchangeRate = shippingDocumentDto.CurrencyExchangeRate,
                    CurrencyExchangeRateDate = shippingDocumentDto.CurrencyExchangeRateDate,
                    DocumentType = CorrectionDocumentType.WZ,
                    Positions = new List<CorrectionDocumentPositionDto>()
                };

                foreach (var shippingPosition in shippingDocumentDto.Positions)
                {
                    // Each shipping position becomes one base position, and its Id is the shipping
                    // Id plus 1000 (position 7 becomes 1007). A null Quantity gives QuantityBefore
                    // 0 through default, while PlannedQuantity stays null. Null prices likewise
                    // become 0, and both the before and current tax rates start from the shipping
                    // tax rate.
                    var position = new CorrectionDocumentPositionDto
                    {
                        Id = shippingPosition.Id + 1000,
                        Material = shippingPosition.Material,
                        MeasurementUnit = shippingPosition.Unit,
                        QuantityBefore = shippingPosition.Quantity ?? default,
                        PlannedQuantity = shippingPosition.Quantity,
                        NetUnitPriceBeforeInCurrency = shippingPosition.NetUnitPriceInCurrency ?? default,
                        NetUnitPriceInCurrency = shippingPosition.NetUnitPriceInCurrency ?? default,
                        NetUnitPriceBefore = shippingPosition.NetUnitPrice ?? default,
                        TaxRateBefore = shippingPosition.TaxRate,
                        TaxRate = shippingPosition.TaxRate,
                        UserComment = shippingPosition.UserComment,
                        ShippedUnitsValueBefore = shippingPosition.ShippedUnitsValue,
                        IsBasePosition = true
                    };

                    form.DataSource.Positions.Add(position);
                }

                // Cancelling leaves the list as it was; only OK triggers a full reload.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await RaiseLoadDataAsync(null);
                }
            }
        }


        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections, "Edit",
            "Edit", Right = RightEnum.CorrectionEdit)]
        private async Task EditCorrectionCommand()
        {
            // Works only on the single focused document, even though the grid allows multi-select.
            await EditCorrectionCommandBase(Current);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections,
            "PerformDelivery", "ReceiveMaterial48", Right = RightEnum.ShippingDocumentDelivery)]
        private async Task DeliverGoodsCommand()
        {
            await DeliverGoodsBase(Current);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections,
            "PerformShipping", "SendMaterial48", Right = RightEnum.PerformGoodsRelease)]
        private async Task ShipGoodsCommand()
        {
            await ShipGoodsBase(Current);
        }

        [RequiredLicence(LicenceType.Main)]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections,
            "IssueCorrectingInvoice", "Invoice48", Right = RightEnum.CorrectionInvoiceAdd)]
        private async Task IssueCorrectingInvoiceCommand()
        {
            // Checked first because the next line reads Current.ShippingDocument.
            ValidationHelper.ValidateNotNull(Current);
            // An InvoiceId still at its default value means the original shipment has no invoice,
            // so the user gets an info message and no view is opened.
            if (Current.ShippingDocument.InvoiceId == default)
            {
                MessageBoxHelper.Info(Messages.YouCannotIssuEaCorrectionInvoiceForThisDocumentTheOriginalInvoiceHasNotBeenCreated);
                return;
            }
            // The invoice correction view is shown first, so that the action request below, which
            // names that view's method, has a target to run in.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InvoiceCorrectionCollectionView)));

            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InvoiceCorrectionCollectionView),
                "AddCorrectionFromShippingDocumentCorrection", Current));

            // The refresh happens after the invoice correction flow has been invoked, so any
            // change to this document's invoice link can appear in the list.
            await DataHelper.RefreshCurrentList();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections, "RemoveCorrectionDocument",
            "Remove", Right = RightEnum.CorrectionRemove)]
        private async Task RemoveCorrectionDocumentCommand()
        {
            // Acts on every selected row; documentsGridView has MultiSelect enabled.
            await RemoveCorrectionListBase(CurrentList);
        }

        [RequiredLicence(LicenceType.Main, "Mobile")]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices,
            "SetAsInvisible", "Pause48", Right = RightEnum.PerformGoodsRelease)]
        private async Task SetCorrectionNotAvailableOnMobileCommand()
        {
            await SetMobileNotVisibleBase(CurrentList);
        }

        [RequiredLicence(LicenceType.Main, "Mobile")]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices,
            "SetAsVisible", "Play48", Right = RightEnum.PerformGoodsRelease)]
        private async Task SetShippingAvailableOnMobileCommand()
        {
            await SetMobileVisibleBase(CurrentList);
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem, "ResetErrorMessage", "Rotate")]
        private async Task ResetErrorMessageCommand()
        {
            await ResetErrorMessageBase(CurrentList);
        }

        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Child lists for the top-level document rows come from the base class; the sub-level
            // views use their own handlers further down.
            GetChildListBase(sender, e);
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // The same base empty-row check also serves both sub-level views through
            // OnSubRowEmpty.
            RowEmptyBase(e);
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            GetRelationCountBase(e);
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            GetRelationNameBase(e);
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // The indices follow the order of the designer's level tree: Positions, ToShip,
            // ToDeliver. Any other index leaves DefaultView as the grid supplied it, so a new
            // relation also needs a branch here.
            if (e.RelationIndex == 0)
            {
                e.DefaultView = positionsGridView;
            }
            else if (e.RelationIndex == 1)
            {
                e.DefaultView = shippingPositionsGridView;
            }
            else if (e.RelationIndex == 2)
            {
                e.DefaultView = deliveryPositionsGridView;
            }
        }

        /// <summary>
        /// Wired only to shippingPositionsGridView and deliveryPositionsGridView, whose level nodes
        /// each contain a single Items relation.
        /// </summary>
        private void OnSubRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            GetRelationNameSub(e);
        }

        private void OnSubRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            GetRelationCountSub(e);
        }

        private void OnSubRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Both sub-levels show their Items relation with the same itemsGridView, so the
            // relation index does not need to be checked.
            e.DefaultView = itemsGridView;
        }
        private void OnDeliverRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // The cast matches the designer wiring, where only deliveryPositionsGridView raises
            // this event; the base method needs the specific view whose row is expanding.
            GetChildListSubDelivery((GridView)sender, e);
        }

        private void OnSubRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            RowEmptyBase(e);
        }
        private void OnShipRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Counterpart for shippingPositionsGridView, which is the only view the designer wires
            // to this handler.
            GetChildListSubShip((GridView)sender, e);
        }


        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview",
            "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand()
        {
            // Printing requires at least one selected document; the same check runs before each
            // print command.
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print",
            "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            // Unlike the preview, this and the fast print command are tagged with a WmsAction.
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint",
            "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<CorrectionDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            // Keeps the selection order and yields one entry per selected document. The document
            // Id and DocumentNumber.Id are read directly from each DTO.
            shippingDocuments.ToList().ForEach(x =>
            {
                helpers.Add(new TemplatePrintingDocument
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    ReportDataType = x.DocumentType.ToCorrectionReportDataType()
                });
            });

            return helpers;
        }

        /// <summary>
        /// Selected rows of the top-level grid only, so rows selected in a detail view are not
        /// included.
        /// </summary>
        private IEnumerable<CorrectionDocumentDto> CurrentList => documentsGridView.GetSelectedItems<CorrectionDocumentDto>();

        /// <summary>
        /// The single item the grid reports through GetSelectedItem; every single-document command
        /// reads it.
        /// </summary>
        private CorrectionDocumentDto Current => documentsGridView.GetSelectedItem<CorrectionDocumentDto>();
    }
}
