/*
 * Shows invoice correction documents in a master-detail grid, where each document row in
 * DocumentsGridView opens into its positions in PositonsGridView. The constructor hands the grid
 * and binding source to a CorrectionDataHelper, which loads the list and later adds and refreshes
 * it. Ribbon commands act on the selected rows through Current and CurrentList. The two
 * AddCorrectionFrom methods build a prefilled CorrectionDocumentDto from an invoice or from a
 * shipping document correction, show it in an editor host, and pass it to DataHelper.AddItem only
 * when that dialog returns OK. The print commands turn the selected documents into
 * TemplatePrintingDocument models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Correction
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem)]
    [RibbonStandardCommands(
        StandardRibbonCommand.Export |
        StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [MainView(RightEnum.InvoicesCorrections, "Pen16", (int)FilterType.InvoicesCorrections, nameof(FilterType.InvoicesCorrections))]
    [MainViewGroup(Group.ExteriorDocument)]
    [RequiredLicence(LicenceType.Standard)]
    public partial class InvoiceCorrectionCollectionView : BaseCorrectionView
    {
        #region Fields

        /// <summary>
        /// Print helper limited to the three correction report data types given in the constructor;
        /// all three print commands use it.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        #endregion

        #region Defined properties

        /// <summary>
        /// All selected rows of the documents grid, which allows multi-selection; used by the print
        /// and reset-error commands.
        /// </summary>
        private IEnumerable<CorrectionDocumentDto> CurrentList => DocumentsGridView.GetSelectedItems<CorrectionDocumentDto>();

        /// <summary>
        /// The single selected document; the edit, remove and set-payment commands work on this row
        /// only.
        /// </summary>
        private CorrectionDocumentDto Current => DocumentsGridView.GetSelectedItem<CorrectionDocumentDto>();

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: InitializeComponent creates DocumentsGridView and the binding source,
        /// and DefaultGridView must be set before the data helper is built, since the helper
        /// receives it.
        /// </summary>
        public InvoiceCorrectionCollectionView()
        {
            InitializeComponent();
            DefaultGridView = DocumentsGridView;
            DataHelper = new CorrectionDataHelper(this, FilterType.InvoicesCorrections, DefaultGridView, CorrectionDocumentDtoBindingSource, SetPositionCount);
            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
            {
                ReportDataType.SalesCorrectionDocument,
                ReportDataType.PurchaseCorrectionDocument,
                ReportDataType.CorrectionDocument
            });
        }

        #endregion

        public async Task AddCorrectionFromInvoice(InvoiceDto invoiceDto)
        {
            // The invoice's positions are loaded first because the loop below copies them; they
            // replace any Positions the caller's invoice already held.
            invoiceDto.Positions = (await ClientProvider.Provide<IInvoiceClient>().Positions(invoiceDto.Id)).ToList();

            using (var form = await GetHostWithButtonsInvoice())
            {
                // The exchange rate falls back to 1 when the invoice has none. The document type
                // becomes purchase correction for a purchasing invoice, sale correction for a
                // sales invoice, and the generic invoice correction for any other type. Missing
                // gross or net totals become 0 in the "before" values. TaxProcedures is read from
                // the invoice's Recipient, so that recipient must be set.
                form.DataSource = new CorrectionDocumentDto
                {
                    IssueDate = DateTime.Now,
                    Invoice = invoiceDto,
                    Site = invoiceDto.Site,
                    Recipient = invoiceDto.Recipient,
                    Currency = invoiceDto.Currency,
                    CurrencyExchangeRate = invoiceDto.ExchangeRate ?? 1M,
                    CurrencyExchangeRateDate = invoiceDto.ExchangeRateDate,
                    DocumentType = invoiceDto.InvoiceType == InvoiceType.PurchasingInvoice  ? CorrectionDocumentType.CorrectionPurchaseInvoice :
                    invoiceDto.InvoiceType == InvoiceType.SalesInvoice
                        ? CorrectionDocumentType.CorrectionSaleInvoice : CorrectionDocumentType.CorrectionInvoice,
                    GrossValueBefore = invoiceDto.GrossValue.GetValueOrDefault(),
                    GrossValueBeforeInCurrency = invoiceDto.GrossValueInCurrency,
                    NetValueBefore = invoiceDto.NetValue.GetValueOrDefault(),
                    NetValueBeforeInCurrency = invoiceDto.NetValueInCurrency,
                    Positions = new List<CorrectionDocumentPositionDto>(),
                    PaymentWay = invoiceDto.PaymentWay,
                    PaymentTime = DateTime.Now,
                    Receiver = invoiceDto.Receiver,
                    ServiceTime = DateTime.Now,
                    SplitPayment = invoiceDto.SplitPayment,
                    TaxProcedures = invoiceDto.Recipient.TaxProcedures
                };
                foreach (var position in invoiceDto.Positions)
                {

                    // Each invoice position becomes a base position whose "before" and current
                    // quantity, price and tax rate start equal, so an unedited correction matches
                    // the invoice. The Id is the invoice position Id plus 1000, for example 5
                    // becomes 1005.
                    form.DataSource.Positions.Add(new CorrectionDocumentPositionDto()
                    {
                        Id = position.Id + 1000,
                        MeasurementUnit = position.Unit,
                        QuantityBefore = position.Quantity,
                        NetUnitPriceBeforeInCurrency = position.NetUnitPriceInCurrency,
                        NetUnitPriceBefore = position.NetUnitPrice,
                        TaxRateBefore = position.TaxRate,
                        UserComment = position.UserComment,
                        IsBasePosition = true,
                        DiscountPercent = position.DiscountPercent,
                        NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                        ListItem = position.ListItem,
                        Material = position.Material,
                        ServiceItem =  position.ServiceItem,
                        TaxRate =  position.TaxRate,
                        NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                        PlannedQuantity = position.Quantity,
                        GrossValueInCurrency = position.GrossValueInCurrency,
                        NetValueInCurrency = position.NetValueInCurrency,
                        TaxValueInCurrency = position.TaxValueInCurrency,
                        GrossUnitPriceInCurrency = position.GrossUnitPriceInCurrency,
                        GrossUnitPriceInCurrencyBefore = position.GrossUnitPriceInCurrency,
                        GrossUnitPriceBefore = position.GrossUnitPrice
                    });
                }
                // Only OK saves the new correction; any other result drops it, and the using block
                // disposes the form either way.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        #region Commands

        #region Operations

        #region Corrections

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections, "Edit", "Edit", Right = RightEnum.InvoicesCorrectionsEdit)]
        private async Task EditCorrectionCommand()
        {
            // Also runs on a double-click in the grid, through the DefaultDoubleClickAction
            // attribute.
            await EditCorrectionCommandBase(Current);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections, "RemoveCorrectionDocument", "Remove", Right = RightEnum.InvoicesCorrectionsDelete)]
        private async Task RemoveCorrectionDocumentCommand()
        {
            // After the user confirms, only the Current document is deleted, even when more rows
            // are selected, and then the list is reloaded.
            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItems) == DialogResult.Yes)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>().DeleteCorrection(Current.Id);
                await DataHelper.RefreshCurrentList(false);
            }
        }

        #endregion

        #endregion

        #region DataExport

        #region ExternalSystem

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem, "ResetErrorMessage", "Rotate")]
        private async Task ResetErrorMessageCommand()
        {
            // Passes every selected document, not just the focused one.
            await ResetErrorMessageBase(CurrentList);
        }

        #endregion

        #endregion

        #region PrintOuts

        #region TemplatePrinting

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand()
        {
            // At least one document must be selected before the print models are built; the three
            // print commands differ only in the helper method they call.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        #endregion

        #endregion



        #endregion

        #region Evenements
        /// <summary>
        /// The master-detail event handlers pass through to the base view's handlers, apart from
        /// the default-view handler below.
        /// </summary>
        private void documentsGridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            RowEmptyBase(e);
        }

        private void documentsGridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            GetChildListBase(sender, e);
        }

        /// <summary>
        /// Every expanded document row uses PositonsGridView as its detail view, the template bound
        /// to the "positions" relation in the designer.
        /// </summary>
        private void documentsGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = PositonsGridView;
        }
        private void documentsGridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            GetRelationCountSub(e);
        }

        private void documentsGridView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            GetRelationNameBase(e);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Corrections, "SetPayment", "Money", Right = RightEnum.PurchaseOrdersInvoiceAmountPaid)]
        private async Task SetInvoiceAmountPaidCommand()
        {
            // Null totals are set to zero on the selected DTO itself, so the decimal casts below
            // cannot fail on a null value.
            ValidationHelper.ValidateNotNull(Current);
            Current.GrossValue ??= default;
            Current.AmountPaid ??= default;
            Current.GrossValueInCurrency ??= default;
            // The form is given GrossValueInCurrency, which is defaulted above as well.
            // The currency name is taken from the linked invoice, so the correction
            // must have an Invoice with a Currency.
            var setPaymentForm = new SetPaidAmountForm(Current.Number, (decimal)Current.GrossValueInCurrency, (decimal)Current.AmountPaid, Current.Invoice.Currency.Name)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            // With ReturnAll the service gets null as the amount; otherwise it gets the amount
            // typed in the form. The list is reloaded only after an OK.
            if (setPaymentForm.ShowDialog() == DialogResult.OK)
            {
                if (setPaymentForm.ReturnAll)
                    await ClientProvider.Provide<ICorrectionDocumentClient>().SetCorrectionDocumentAmountPaid(Current.Id, null);
                else
                    await ClientProvider.Provide<ICorrectionDocumentClient>().SetCorrectionDocumentAmountPaid(Current.Id, setPaymentForm.AmountPaid);
                await DataHelper.RefreshCurrentList(false);
            }
        }
        #endregion

        /// <summary>
        /// Builds an invoice correction from an existing correction that is linked to a shipping
        /// document. Its invoice is looked up by ShippingDocument.InvoiceId, so ShippingDocument
        /// must be set.
        /// </summary>
        public async Task AddCorrectionFromShippingDocumentCorrection(CorrectionDocumentDto correctionDocumentDto)
        {
            // The positions are fetched again; the client gives them back as a list.
            correctionDocumentDto.Positions =  
                await ClientProvider.Provide<ICorrectionDocumentClient>().FindCorrectionPositions(correctionDocumentDto.Id, true);
            // This invoice supplies the "before" totals, payment way, receiver, service time and
            // exchange rate date. The currency, exchange rate and current totals come from the
            // source correction.
            var invoice =  await ClientProvider.Provide<IInvoiceClient>().FindInvoiceById(correctionDocumentDto.ShippingDocument.InvoiceId);
            using (var form = await GetHostWithButtonsInvoice())
            {
                // The type is always a sale invoice correction. InvoiceCorrection keeps a link
                // back to the source correction.
                form.DataSource = new CorrectionDocumentDto
                {
                    IssueDate = DateTime.Now,
                    Invoice = invoice,
                    Site = correctionDocumentDto.Site,
                    Recipient = correctionDocumentDto.Recipient,
                    Currency = correctionDocumentDto.Currency,
                    CurrencyExchangeRate = correctionDocumentDto.CurrencyExchangeRate,
                    CurrencyExchangeRateDate = invoice.ExchangeRateDate,
                    DocumentType = CorrectionDocumentType.CorrectionSaleInvoice,
                    GrossValueBefore = invoice.GrossValue.GetValueOrDefault(),
                    GrossValueBeforeInCurrency = invoice.GrossValueInCurrency,
                    NetValueBefore = invoice.NetValue.GetValueOrDefault(),
                    NetValueBeforeInCurrency = invoice.NetValueInCurrency,
                    Positions = new List<CorrectionDocumentPositionDto>(),
                    PaymentWay = invoice.PaymentWay,
                    PaymentTime = DateTime.Now,
                    Receiver = invoice.Receiver,
                    ServiceTime = invoice.ServiceTime,
                    NetValue = correctionDocumentDto.NetValue,
                    NetValueInCurrency = correctionDocumentDto.NetValueInCurrency,
                    GrossValueInCurrency = correctionDocumentDto.GrossValueInCurrency,
                    GrossValue = correctionDocumentDto.GrossValue,
                    SplitPayment = invoice.SplitPayment,
                    UserComment = correctionDocumentDto.UserComment,
                    InvoiceCorrection = correctionDocumentDto
                };
                foreach (var position in correctionDocumentDto.Positions)
                {

                    // The list item is built from Material when it is present and from ServiceItem
                    // otherwise, so each source position needs one of the two. Ids get the same
                    // +1000 offset. GrossUnitPriceInCurrencyBefore takes the source's current
                    // gross price, which the gross-before grid column multiplies by
                    // QuantityBefore.
                    form.DataSource.Positions.Add(new CorrectionDocumentPositionDto()
                    {
                        Id = position.Id + 1000, 
                        MeasurementUnit = position.MeasurementUnit,
                        QuantityBefore = position.QuantityBefore,
                        PlannedQuantity = position.Quantity,
                        NetUnitPriceBeforeInCurrency = position.NetUnitPriceBeforeInCurrency,
                        NetUnitPrice = position.NetUnitPrice,
                        NetUnitPriceBefore = position.NetUnitPriceBefore,
                        NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                        TaxRateBefore = position.TaxRateBefore,
                        TaxRate = position.TaxRate,
                        UserComment = position.UserComment,
                        IsBasePosition = true,
                        DiscountPercent = position.DiscountPercent,
                        NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                        ListItem = new InvoiceListItemDto
                        {
                            Name = position.Material != null ? position.Material.Name : position.ServiceItem.Name,
                            Reference = position.Material != null ? position.Material.Reference : position.ServiceItem.Reference,
                            Unit = position.MeasurementUnit,
                            TaxRate = position.TaxRate
                        },
                        Material =  position.Material,
                        ServiceItem =  position.ServiceItem,
                        GrossUnitPriceInCurrencyBefore = position.GrossUnitPriceInCurrency
                    });
                }
                // As in AddCorrectionFromInvoice, the new document is added only when the dialog
                // returns OK.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// Maps each selected correction to a print model. DocumentNumber must be set, and the
        /// report type comes from the document type. The file name is the number with "/" turned
        /// into "-", plus the recipient suffix. Example: number "K/1/2" with recipient name "Big
        /// Shop" gives "K-1-2-BigShop".
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<CorrectionDocumentDto> invoices)
        {
            var helpers = new List<TemplatePrintingDocument>();

            invoices.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = x.DocumentType.ToCorrectionReportDataType(),
                DefaultFileName = x.Number.Replace("/", "-") + GetRecipientFileNameSuffix(x.Recipient)
            }));

            return helpers;
        }

        /// <summary>
        /// A null recipient gives an empty suffix. Otherwise the suffix is "-" plus the name with
        /// spaces, double quotes and dots removed, so "A. B" becomes "-AB".
        /// </summary>
        internal static string GetRecipientFileNameSuffix(RecipientDto recipient)
        {
            if (recipient == null)
            {
                return string.Empty;
            }
            return "-" + recipient.Name.Replace(" ", "").Replace("\"", "").Replace(".", "");
        }

        #endregion
    }
}
