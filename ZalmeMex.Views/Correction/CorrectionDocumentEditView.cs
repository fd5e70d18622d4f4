/*
 * Provides the edit form for correction documents of shipping, delivery, invoice, credit note and
 * debit note kinds. InitializeViewAsync shows or hides layout items and grid columns according to
 * DataSource.DocumentType and loads lookup data. For an existing document,
 * InitializeEditingViewAsync reloads the positions from the server and locks the form when the
 * server refuses editing. Validation, save and update share DataSource, positionsBindingSource and
 * the cached edit permission. Before anything is sent, UpdateOrder renumbers the position Ids to
 * match grid order, and then the call goes to either the correction client or the invoice client,
 * depending on document type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;


namespace ZalmeMex.Views.Correction
{
    public partial class CorrectionDocumentEditView : BaseEditView<CorrectionDocumentDto>
    {
        /// <summary>
        /// Cached server answer from CanBeEdited; null means the server has not been asked yet, so
        /// one round trip serves every later check.
        /// </summary>
        private bool? _canBeEdited;
        private int _currentPositionId;
        private DocumentNumberSettingDto _documentNumberSetting;
        /// <summary>
        /// Amount already paid on the source invoice (total minus left to pay), filled only for
        /// credit and debit note corrections and used as the lower validation bound.
        /// </summary>
        private decimal _paid;
        /// <summary>
        /// Total amount of the source invoice, filled in the same branch as _paid; together they
        /// give the upper validation bound.
        /// </summary>
        private decimal _totalAmmount;
        private decimal _leftToPay;

        private IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl documentGroupControl;
        private GroupControl positionsGridGroupControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private DateEdit plannedDeliveryDateEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItemPlannedDate;
        private LayoutControlItem layoutControlItemRecipient;
        private BindingSource correctionDocumentDtoBindingSource;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colPlannedQuantity;
        private GridColumn colMaterial;
        private LayoutControl layoutControl4;
        private PanelControl panelControl3;
        private SimpleButton removeSimpleButton;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem14;
        private BindingSource positionsBindingSource;
        private GridColumn colUnitPrice;
        private BindingSource mesurementUnitBindingSource;
        private BindingSource taxRateBindingSource;
        private GridColumn colUnit;
        private GridColumn colTaxRate;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private RepositoryItemTextEdit repositoryItemTextEditPrice;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
        private TextEdit documentNumberTextEdit;
        private LayoutControlItem layoutControlItemDocumentNumber;
        private SimpleButton simpleButtonAdd;
        private GridColumn colValueNettoBefore;
        private GridColumn colTaxValueBefore;
        private GridColumn colValueBruttoBefore;
        private LayoutControlItem layoutControlItemCorrectionReason;
        private LayoutControlItem layoutControlItemSupplier;
        private LookUpEdit lookUpEditDeliveryDocument;
        private LookUpEdit lookUpEditShippingDocument;
        private LayoutControlItem layoutControlItemShippingNumber;
        private LayoutControlItem layoutControlItemDeliveryNumber;
        private BindingSource bindingSourceShippingDocument;
        private BindingSource bindingSourceDeliveryDocument;
        private GridColumn colQuantityBefore;
        private GridColumn colSingleUnitPriceBefore;
        private GridColumn colValueNetto;
        private GridColumn colValueBrutto;
        private GridColumn colTaxValue;
        private MemoEdit textEditCorrectionReason;
        private RepositoryItemTextEdit repositoryItemTextEditMaterialText;
        private RepositoryItemButtonEdit repositoryItemButtonEditMaterial;
        private BindingSource bindingSourceDocumentNumbers;
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton simpleButtonNumeration;
        private LayoutControlItem layoutControlItem6;
        private LookUpEdit lookUpEditDefinition;
        private LayoutControlItem layoutControlItemDefifnition;
        private ButtonEdit buttonEditRecipient;
        private ButtonEdit buttonEditSupplier;
        private LookUpEdit lookUpEditPaymentWay;
        private LayoutControlItem layoutControlItemPaymentType;
        private DateEdit dateEditPaymentTime;
        private LayoutControlItem layoutControlItemPaymentDate;
        private DateEdit dateEditServiceTime;
        private LayoutControlItem layoutControlItemServiceTime;
        private ButtonEdit buttonEditReceiver;
        private LayoutControlItem layoutControlItemRecievier;
        private LookUpEdit lookUpEditInvoice;
        private LayoutControlItem layoutControlItemInvoice;
        private BehaviorManager behaviorManager1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colTaxRateBefore;
        private BindingSource invoicesBindingSource;
        private GridColumn colName;
        private RepositoryItemButtonEdit repositoryItemButtonEditService;
        private RepositoryItemTextEdit repositoryItemNameEditText;
        private CheckedComboBoxEdit TaxProcedurecheckedComboBoxEdit;
        private LayoutControlItem taxProcedurelayoutControlItem;
        private GridColumn colSingleUnitPriceBruttoInCurrencyBefore;
        private GridColumn colSingleUnitPriceBruttoInCurrency;
        /// <summary>
        /// Correction value entry, checked by PerformValidateViewAsync against the paid and total
        /// amounts when the source invoice is a credit or debit note.
        /// </summary>
        private TextEdit correctionValueEdit;
        private LayoutControlItem prepaymentLayoutControlItem;
        private TextEdit paidTextEdit;
        private LayoutControlItem paidLayoutControlItem;
        private TextEdit textEdittotalAmmount;
        private LayoutControlItem layoutControlItemtotalAmmount;

        /// <summary>
        /// Asks the correction client once whether the document with DataSource.Id may be edited
        /// and keeps the answer in _canBeEdited. Later calls from InitializeEditingViewAsync and
        /// PerformUpdateAsync return the stored value without calling the server again.
        /// </summary>
        public override async Task<bool> CanBeEdited()
        {
            if (_canBeEdited.HasValue) return _canBeEdited.Value;
            _canBeEdited = await ClientProvider.Provide<ICorrectionDocumentClient>().CheckIfDocumentCouldBeEdited(DataSource.Id);
            return _canBeEdited.Value;
        }

        /// <summary>
        /// Gives the positions binding source an empty collection so the grid has a list to bind to
        /// before InitializeViewAsync assigns DataSource.Positions. The tax procedure checked combo
        /// box is filled from the TaxProcedure enum flags, and every component found on the view is
        /// added to SaveWaitingControls.
        /// </summary>
        public CorrectionDocumentEditView()
        {
            InitializeComponent();

            Text = Captions.CorrectionDocument;
            CloseCheck = true;
            defaultBindingSource = correctionDocumentDtoBindingSource;
            positionsBindingSource.DataSource = new Collection<CorrectionDocumentPositionDto>();
            TaxProcedurecheckedComboBoxEdit.Properties.SetFlags(typeof(TaxProcedure));
            SaveWaitingControls.AddRange(this.EnumerateComponents<Component>());
        }

        /// <summary>
        /// Builds the view for the current document type. The context key contains the type, so a
        /// shipping correction gets a key different from an invoice correction. Tax rates and
        /// measurement units come from ViewCache before positions are bound. Each type branch hides
        /// the layout items that do not apply and sets read-only flags. Document number data is
        /// loaded last, after the type-specific setup.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            gridView.Focus();
            positionsBindingSource.ResetBindings(metadataChanged: false);
            Context = $"CorrectionDocumentEdit{DataSource.DocumentType}_v2";
            GridsToSave.Add(gridView);

            SetGridRowNumber(gridView);
            taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();

            positionsBindingSource.DataSource = DataSource.Positions;
            // Shipping corrections keep the recipient and shipping document visible but read-only,
            // and hide supplier, delivery, invoice, payment, service time, receiver and tax
            // procedure items. The line that hides the Name column depends on a column named
            // colName existing in the grid.
            if (DataSource.DocumentType == CorrectionDocumentType.ShippingDocumentCorrection)
            {
                layoutControlItemSupplier.Visibility = LayoutVisibility.Never;
                layoutControlItemDeliveryNumber.Visibility = LayoutVisibility.Never;
                layoutControlItemInvoice.Visibility = LayoutVisibility.Never;
                layoutControlItemPaymentDate.Visibility = LayoutVisibility.Never;
                layoutControlItemPaymentType.Visibility = LayoutVisibility.Never;
                layoutControlItemServiceTime.Visibility = LayoutVisibility.Never;
                layoutControlItemRecievier.Visibility = LayoutVisibility.Never;
                taxProcedurelayoutControlItem.Visibility = LayoutVisibility.Never;
                buttonEditRecipient.ReadOnly = true;
                lookUpEditShippingDocument.ReadOnly = true;
                dateEditServiceTime.Visible = false;
                lookUpEditPaymentWay.Visible = false;
                gridView.Columns.FirstOrDefault(x => x.Name == "colName").Visible = false;
                InitMaterialList(false);
            }
            // Delivery corrections mirror the shipping case with the supplier and delivery
            // document read-only instead. They also hide the gross value column showing the value
            // before correction.
            if (DataSource.DocumentType == CorrectionDocumentType.DeliveryDocumentCorrection)
            {
                layoutControlItemRecipient.Visibility = LayoutVisibility.Never;
                layoutControlItemShippingNumber.Visibility = LayoutVisibility.Never;
                layoutControlItemInvoice.Visibility = LayoutVisibility.Never;
                layoutControlItemPaymentDate.Visibility = LayoutVisibility.Never;
                layoutControlItemPaymentType.Visibility = LayoutVisibility.Never;
                layoutControlItemServiceTime.Visibility = LayoutVisibility.Never;
                layoutControlItemRecievier.Visibility = LayoutVisibility.Never;
                taxProcedurelayoutControlItem.Visibility = LayoutVisibility.Never;
                buttonEditSupplier.ReadOnly = true;
                lookUpEditDeliveryDocument.ReadOnly = true;
                dateEditServiceTime.Visible = false;
                gridView.Columns.FirstOrDefault(x => x.Name == "colName").Visible = false;
                gridView.Columns.FirstOrDefault(x => x == colValueBruttoBefore).Visible = false;
                InitMaterialList(false);
            }
            // The three invoice-based types need DataSource.Recipient to be set, because the
            // invoice lookup is filled from that recipient's invoices. Payment, service time and
            // supplier fields become editable, and the tax procedure item is shown.
            if (DataSource.DocumentType == CorrectionDocumentType.InvoiceCorrection ||
                DataSource.DocumentType == CorrectionDocumentType.CreditNoteCorrection ||
                DataSource.DocumentType == CorrectionDocumentType.DebitNoteCorrection)
            {
                invoicesBindingSource.DataSource = await ClientProvider.Provide<IRecipientClient>().Invoices(DataSource.Recipient.Id);
                layoutControlItemShippingNumber.Visibility = LayoutVisibility.Never;
                layoutControlItemSupplier.Visibility = LayoutVisibility.Never;
                layoutControlItemDeliveryNumber.Visibility = LayoutVisibility.Never;
                lookUpEditInvoice.ReadOnly = true;
                lookUpEditShippingDocument.Visible = false;
                buttonEditSupplier.ReadOnly = false;
                lookUpEditDeliveryDocument.ReadOnly = true;
                buttonEditReceiver.Visible = true;
                dateEditPaymentTime.ReadOnly = false;
                dateEditServiceTime.ReadOnly = false;
                lookUpEditPaymentWay.ReadOnly = false;

                taxProcedurelayoutControlItem.Visibility = LayoutVisibility.Always;

                // For credit and debit note corrections, LeftToPay returns left-to-pay as Item1
                // and the total as Item2. For example, a total of 1000 with 300 left gives _paid
                // 700, which is shown in paidTextEdit, and 1000 is shown as the total. In editing
                // mode the correction value can no longer be changed.
                if (DataSource.DocumentType == CorrectionDocumentType.DebitNoteCorrection ||
                    DataSource.DocumentType == CorrectionDocumentType.CreditNoteCorrection)
                {
                    prepaymentLayoutControlItem.Visibility = LayoutVisibility.Always;
                    paidLayoutControlItem.Visibility = LayoutVisibility.Always;
                    layoutControlItemtotalAmmount.Visibility = LayoutVisibility.Always;
                    var ammounts = await ClientProvider.Provide<IInvoiceClient>().LeftToPay(DataSource.Invoice.Id);
                    _totalAmmount = ammounts.Item2;
                    _leftToPay = ammounts.Item1;
                    _paid= ammounts.Item2-ammounts.Item1;
                    paidTextEdit.EditValue = ammounts.Item2 - ammounts.Item1;
                    textEdittotalAmmount.EditValue= ammounts.Item2;
                    if(EditingMode)
                        correctionValueEdit.ReadOnly = true;
                }
                // Invoice-based corrections remove the material column from the grid entirely
                // rather than hiding it, and show the Name column instead. The material list is
                // then initialised with true, unlike the shipping and delivery branches.
                gridView.Columns.Remove(gridView.Columns.FirstOrDefault(x => x.Name == "colMaterial"));
                gridView.Columns.FirstOrDefault(x => x.Name == "colName").Visible = true;
                EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);
                InitMaterialList(true);
            }

            await InitializeDocumentNumberBindingSource();
        }

        /// <summary>
        /// Runs for an existing document. It disables the document number and replaces the
        /// positions with those fetched from the server, marking each one as a base position. If
        /// CanBeEdited is false, the header group and the add and remove buttons are disabled, and
        /// the grid is made non-editable. The grid control itself stays enabled so its rows can
        /// still be browsed. A warning then shows the document number and status.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            documentNumberTextEdit.Enabled = false;
            var positions = await ClientProvider.Provide<ICorrectionDocumentClient>().FindCorrectionPositions(DataSource.Id, false);
            foreach (var position in positions)
            {
                position.IsBasePosition = true;
            }

            positionsBindingSource.DataSource = positions;
            if (await CanBeEdited()) return;

            documentGroupControl.Enabled = false;
            simpleButtonAdd.Enabled = false;
            removeSimpleButton.Enabled = false;
            gridControl.Enabled = true;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            MessageBoxHelper.Warning(ErrorMessages.Document0WithStatus1CannotBeEdited, DataSource.Number, DataSource.Status);
        }

        /// <summary>
        /// Creates the correction. UpdateOrder must run first so the position Ids follow the
        /// on-screen row order. If the binding source does not hold an ICollection of positions,
        /// the cast yields null and null is sent. Each branch clears the nested source document's
        /// position list on the DTO before the request. The Id returned by the server replaces
        /// DataSource.Id. Invoice-based types are sent keyed by the source invoice Id, and any
        /// other document type throws ArgumentOutOfRangeException.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            UpdateOrder();
            DataSource.Positions = positionsBindingSource.DataSource as ICollection<CorrectionDocumentPositionDto>;
            switch (DataSource.DocumentType)
            {
                case CorrectionDocumentType.ShippingDocumentCorrection:
                    DataSource.ShippingDocument.Positions = null;
                    DataSource.Id = await ClientProvider.Provide<ICorrectionDocumentClient>().CreateCorrection(DataSource.Id, DataSource);
                    break;
                case CorrectionDocumentType.DeliveryDocumentCorrection:
                    DataSource.DeliveryDocument.Positions = null;
                    DataSource.Id = await ClientProvider.Provide<ICorrectionDocumentClient>().CreateCorrection(DataSource.Id, DataSource);
                    break;
                case CorrectionDocumentType.InvoiceCorrection:
                case CorrectionDocumentType.CreditNoteCorrection:
                case CorrectionDocumentType.DebitNoteCorrection:
                    DataSource.Invoice.Positions = null;
                    DataSource.Id = await ClientProvider.Provide<IInvoiceClient>().CreateCorrection(DataSource.Invoice.Id, DataSource);
                    break;
                default: throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Overwrites each position's Id with its visible row index. GetDataSourceRowIndex maps a
        /// grid row to its index in the binding source. For example, if sorting shows binding
        /// source item 2 in grid row 0, that position gets Id 0. Only the rows counted by
        /// gridView.RowCount are renumbered, and items that are not CorrectionDocumentPositionDto
        /// are skipped.
        /// </summary>
        private void UpdateOrder()
        {
            for (var i = 0; i < gridView.RowCount; i++)
            {
                var rowByIndex = gridView.GetDataSourceRowIndex(i);
                if (positionsBindingSource[rowByIndex] is CorrectionDocumentPositionDto position)
                {
                    position.Id = i;
                }
            }
        }

        /// <summary>
        /// Returns without sending anything when the document cannot be edited. Otherwise it
        /// renumbers positions and routes by type. Shipping and delivery corrections are updated
        /// through the correction client by the correction Id. Invoice corrections are updated by
        /// the invoice Id. Credit and debit note corrections call CreateCorrection keyed by the
        /// correction's own Id, rather than the invoice Id used when saving.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            if (!await CanBeEdited()) return;

            UpdateOrder();
            DataSource.Positions = positionsBindingSource.DataSource as ICollection<CorrectionDocumentPositionDto>;
            switch (DataSource.DocumentType)
            {
                case CorrectionDocumentType.ShippingDocumentCorrection:
                case CorrectionDocumentType.DeliveryDocumentCorrection:
                    await ClientProvider.Provide<ICorrectionDocumentClient>().UpdateCorrectionDocument(DataSource.Id, DataSource);
                    break;
                case CorrectionDocumentType.InvoiceCorrection:
                    await ClientProvider.Provide<IInvoiceClient>().UpdateCorrection(DataSource.Invoice.Id, DataSource);
                    break;
                case CorrectionDocumentType.CreditNoteCorrection:
                case CorrectionDocumentType.DebitNoteCorrection:
                    await ClientProvider.Provide<IInvoiceClient>().CreateCorrection(DataSource.Id, DataSource);
                    break;
                default: throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Number, planned delivery date and correction reason are checked for every type. The
        /// party and source document checks depend on DocumentType.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(documentNumberTextEdit);
            ValidateDateTime(plannedDeliveryDateEdit);
            ValidateValueIsNotEmpty(textEditCorrectionReason);
            if (DataSource.DocumentType == CorrectionDocumentType.ShippingDocumentCorrection)
            {
                ValidateValueIsNotEmpty(buttonEditRecipient);
                ValidateValueIsSelected(lookUpEditShippingDocument);
            }
            if (DataSource.DocumentType == CorrectionDocumentType.DeliveryDocumentCorrection)
            {
                ValidateValueIsNotEmpty(buttonEditSupplier);
                ValidateValueIsSelected(lookUpEditDeliveryDocument);
            }
            if (DataSource.DocumentType == CorrectionDocumentType.InvoiceCorrection)
            {
                ValidateValueIsNotEmpty(buttonEditRecipient);
            }
            // The range check is chosen by the source invoice's InvoiceType; a null Invoice makes
            // both comparisons false and skips it. The allowed range runs from minus the paid
            // amount up to the amount still unpaid. For example, with total 1000 and paid 700 the
            // range is -700 to 300. _paid and _totalAmmount are set only in the credit and debit
            // note branch of InitializeViewAsync; otherwise both stay zero and the range is 0 to
            // 0.
            if (DataSource.Invoice?.InvoiceType == InvoiceType.CreditNote ||
                DataSource.Invoice?.InvoiceType == InvoiceType.DebitNote)
            {
                ValidateValueIsInRange(correctionValueEdit, _paid*-1.0M, _totalAmmount-_paid);
            }
            return Task.CompletedTask;
        }
    }
}
