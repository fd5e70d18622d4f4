using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace ZalmeMex.Tests.Desktop
{
    /// <summary>
    /// The document views: each view opened under Mono as its caller opens it, with a DTO
    /// from the running API or the caller's own, one field filled, and what the caller reads back is
    /// the value filled (tests/Desktop.Harness/DocumentViews.cs, one run for the class).
    /// </summary>
    public class DocumentViewTests
    {
        private static readonly Lazy<Task<Dictionary<string, string>>> Lines = new Lazy<Task<Dictionary<string, string>>>(() => DesktopClientTests.ProbeViews("DocumentViews"));

        public static TheoryData<string> Views => new TheoryData<string>
        {
            "AttachmentEditView",
            "DateFilterEditView",
            "DocumentNumberTabList",
            "SetPaidAmountForm",
            "CourierDocumentShippingDocumentListDialogView",
            "ScanPackageDialogView",
            "ShippingAddressEditView",
            "AdvancedDeliveryDocumentEditView",
            "ConfirmDeleteReverseDialogView",
            "EditableTextDialogView",
            "InvoiceEditView",
            "DiscountedInvoiceEditView",
            "DeliveryDocumentEditView",
            "ShippingDocumentEditView",
            "PurchaseDocumentEditView",
            "PurchaseDocumentEditView.NetTotalFirst",
            "ImportDocumentPositionsEditView",
            "Delivery.SelectOrderDialogView",
            "Shipping.SelectOrderDialogView",
            "Delivery.UnhandledPositionsEditView",
            "Shipping.UnhandledPositionsEditView",
            "DiscountEditView",
            "ExchangeRateEditView",
            "SalesHistoryDialogView",
            "LogisticUnitEditView",
            "MovementDocumentPositionEditView",
            "ChooseMaterialPriceForm",
            "ProductQuantityEditView",
            "ProductionCapacityDialogView",
            "ProductionDerivedEditView",
            "ProductionDocumentEditView",
            "ProductionDocumentEditView.PastPlannedDate",
            "UserEventOccurrenceDialogView",
            "ReportTemplateEditView",
            "TemplatePrintViewer",
            "ChooseDocumentNumberDialogView",
            "ChooseTemplateDialogView",
            "TaskQueueView",
            "AdvancedShippingDocumentEditView",
            "EcommerceMaterialEditView",
            "FlatPackingListEditView",
            "PlaceListDialogView",
            "AuditDocumentEditView",
            "WarehouseJpkWizardView",
            "InvoiceJpkWizardView",
            "MalaKsiegowoscSettingsForm",
            "DoDeliveryEditView",
            "DoShippingEditView",
            "DeliveryDocumentBindingPurchaseDocumentEditView",
            "ShippingReservationEditView",
            "FinishedShippingListDialogView",
            "ImportEdiCsvShippingDocumentDialogView",
            "CourierDocumentsEditView",
            "DhlDocumentConfigEditView",
            "GeisDocumentConfigEditView",
            "PolishPostDocumentConfigEditView",
            "ImportCourierDocumentsEditView",
            "ChooseRecipientAddressDialogView",
            "ChooseRecipientAddressOrNewDialogView",
            "PdfPrintViewer",
            "ImportShoperLogisticUnitResourcessWizard",
            "UserListDialogView",
            "StockTakingDocumentPositionEditView",
            "StockTakingOpeningWizard",
            "StockTakingBookingWizard",
            "ContinuousStockTakingOpeningWizard",
            "ContinuousStockTakingArchivingWizard",
            "StockTakingDocumentPositionImportView",
            "DeliveryCorrectionDocumentCollectionView",
            "ShippingCorrectionDocumentCollectionView",
            "InvoiceCorrectionCollectionView",
        };

        [Theory]
        [MemberData(nameof(Views))]
        public async Task The_view_opens_as_its_caller_opens_it_and_gives_back_the_value_filled(string view)
        {
            var lines = await Lines.Value;

            Assert.True(lines.TryGetValue(view, out var line), view + " was not probed");
            Assert.True(line.StartsWith($"ok {view} "), line);
        }

        /// <summary>
        /// Grid columns worked out from their UnboundExpression show their values: the sales documents' "To pay
        /// left" of an FV of 2 x 50.00 at 23 % (123.00 unpaid, 0.00 once paid in full through Set payment, the footer the sum
        /// of the rows), an invoice correction's line values before and after in its editor, and its gross value worked out
        /// from gross with no planned quantity.
        /// </summary>
        [Theory]
        [InlineData("InvoiceCollectionView")]
        [InlineData("CorrectionDocumentEditView")]
        [InlineData("CorrectionDocumentEditView.GrossWithoutPlannedQuantity")]
        public async Task Computed_grid_columns_show_their_values(string view)
        {
            var lines = await Lines.Value;

            Assert.True(lines.TryGetValue(view, out var line), view + " was not probed");
            Assert.True(line.StartsWith($"ok {view} "), line);
        }
    }
}
