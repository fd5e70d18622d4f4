/*
 * Edits a single invoice DTO in a DevExpress form. On initialization it fills the lookups
 * (currencies, payment ways, a fixed set of invoice types, tax rates, units, calculation types,
 * tax procedure flags) and the positions grid. It also replaces the recipient and receiver with
 * fresh server copies and builds the attachments view. When an existing invoice is opened, the
 * editing step locks the numbering fields and reloads positions from the invoice client; for
 * advance and cash invoices it also loads the paid and remaining amounts. Saving first asks the
 * user to confirm a recipient without a tax number and then invoice positions that contain
 * materials. Create and update both push attribute values, position order and sums into the DTO
 * before calling the invoice client. Attachments are saved last, under the invoice id returned by
 * the client.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using Refit;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System;
using System.IO;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Attributes;
using NPOI.XSSF.UserModel;
namespace ZalmeMex.Views.Invoice
{
	public partial class InvoiceEditView : BaseEditView<InvoiceDto>
	{
		private int _currentPositionOrder;
		/// <summary>
		/// Amount still left to pay on an advance or cash invoice, as returned by the invoice
		/// client's LeftToPay call when an existing invoice is opened; it is mirrored in
		/// leftToPaytextEdit.
		/// </summary>
		private decimal _leftToPay;
		/// <summary>
		/// Overall amount paired with _leftToPay from the same LeftToPay call, mirrored in
		/// textEditTotalAmmount.
		/// </summary>
		private decimal _totalAmmount;
		private bool _discounted;
		/// <summary>
		/// Starts as an empty list, so code reading it never sees null before anything is loaded.
		/// </summary>
		private ICollection<InvoiceDto> _prevoiusAdnaces = new List<InvoiceDto>();
		private DocumentNumberSettingDto _documentNumberSetting;
		private string _patternCopy;
		private TaxProcedure _selectedByUser;
		/// <summary>
		/// Attribute editor whose OnSaveAsync and Values are used by both save paths, so it must
		/// already exist before any save runs.
		/// </summary>
		private AttributesEditView _attributesEditView;
		/// <summary>
		/// Attachment editor created in InitializeViewAsync; its Item is re-pointed to the invoice
		/// id before each save.
		/// </summary>
		private AttachmentsEditView _attachmentsEditView;
		private RecipientDto _currentRecipient;
		private bool _importQuestionDone;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.GroupControl documentGroupControl;
		private DevExpress.XtraEditors.GroupControl positionsGridGroupControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private System.Windows.Forms.BindingSource invoiceBindingSource;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
		private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private System.Windows.Forms.BindingSource positionsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceInCurrency;
		private System.Windows.Forms.BindingSource mesurementUnitBindingSource;
		private System.Windows.Forms.BindingSource taxRateBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuantity;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
		private DevExpress.XtraEditors.DateEdit dateEditPaymentTime;
		private DevExpress.XtraEditors.DateEdit dateEditIssueDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditPaymentWay;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.TextEdit documentNumberTextEdit;
		private DevExpress.XtraEditors.MemoEdit memoEditRecipientDetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditInvoiceType;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton simpleButtonTransactionHistory;
		private DevExpress.XtraEditors.DateEdit dateEditServiceTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.CheckButton checkButtonDiscounted;
		private DevExpress.XtraGrid.Columns.GridColumn colDiscountPercent;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDiscountPercent;
		private DevExpress.XtraEditors.LookUpEdit lookupEditCurrency1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private System.Windows.Forms.BindingSource bindingSourceCurrency;
		private DevExpress.XtraEditors.SimpleButton simpleButtonNumeration;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditPriceBeforeDiscount;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveUp;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveDown;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlAttachments;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageRecipient;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.MemoEdit memoEditRecipient2Details;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.MemoEdit memoEditReceiverDetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditInvoiceItem;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageCurrency;
		private DevExpress.XtraLayout.LayoutControl layoutControl8;
		private DevExpress.XtraEditors.DateEdit dateEditExchangeRateDate;
		private DevExpress.XtraEditors.TextEdit textEditExchangeRate;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditCurrency2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraEditors.TextEdit textEditExchangeSource;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditDefinition;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private System.Windows.Forms.BindingSource bindingSourceDocumentNumbers;
		private DevExpress.XtraEditors.TextEdit textEditPaymentDays;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraGrid.Columns.GridColumn colPositionOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlClearRecipient;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditDocumentCalculationType;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditPositionAmountCalculationType;
		private DevExpress.XtraLayout.LayoutControlItem layout55;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceBeforeDiscountInCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxValueInCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitBruttoPriceBeforeDiscountInCurrnecy;
		private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceBruttoInCurrency;
		private DevExpress.XtraEditors.CheckedComboBoxEdit taxProcedureCheckedComboBoxEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraEditors.LookUpEdit PreviousPrepaymentsLookUpEdit;
		private DevExpress.XtraLayout.LayoutControlItem proformaInvoiceLayoutControlItem;
		private System.Windows.Forms.BindingSource prevoiusDocumentSource;
		private DevExpress.XtraEditors.TextEdit paymentValueTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem advancePaymentLayoutControlItem;
		private DevExpress.XtraEditors.CheckEdit payAllcheckEdit;
		private DevExpress.XtraEditors.TextEdit leftToPaytextEdit;
		private DevExpress.XtraLayout.LayoutControlItem leftToPayLayoutControlItem;
		private DevExpress.XtraLayout.LayoutControlItem payAllLayoutControlItem;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAccountancy;
		private DevExpress.XtraLayout.LayoutControl layoutControl5;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.TextEdit textEdit6;
		private DevExpress.XtraEditors.TextEdit textEdit5;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraEditors.TextEdit textEdit7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraEditors.TextEdit textEditTotalAmmount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotalAmmount;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAttributes;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageAttachment;
		private DevExpress.XtraEditors.TextEdit textEdit8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraEditors.SimpleButton simpleButtonImport;

		#region Costructors
		public InvoiceEditView()
		{
			InitializeComponent();
			// Turns on the base view's close check for this form.
			CloseCheck = true;
			// Tells the base edit view which binding source carries the invoice DTO.
			defaultBindingSource = invoiceBindingSource;
			// A new invoice begins with an empty Collection, which implements
			// ICollection<InvoicePositionDto>. This lets the pattern match in ValidateMaterials
			// and the casts in the save methods succeed before any positions are loaded.
			positionsBindingSource.DataSource = new Collection<InvoicePositionDto>();

			// disable save and close
			SaveWaitingControls.AddRange(this.EnumerateComponents<Component>());
		}
		#endregion
		#region Overrides of BaseEditView
		protected override async Task<bool> CanBeSaved()
		{
			// The && short-circuits: if the user declines the missing tax number question, the
			// materials question is never shown. A Yes on both is needed to save when both
			// conditions apply.
			return await ValidateNip() && ValidateMaterials();
		}
		private bool ValidateMaterials()
		{
			// Any shipping number on the invoice skips the materials question entirely, so such an
			// invoice always passes this check.
			if(DataSource.ShippingNumbers != null && DataSource.ShippingNumbers.Any())
			{
				return true;
			}
			// If the positions source is not an ICollection<InvoicePositionDto>, no position is
			// inspected and the check passes.
			if (positionsBindingSource.DataSource is ICollection<InvoicePositionDto> positions)
			{
				// Only positions whose list item type is Item trigger the question; an invoice
				// made up only of other item types passes without a prompt.
				if (positions.Any(x => x.ListItem.Type == InvoiceListItemType.Item))
				{
					// Yes lets the save continue; any other answer blocks it.
					if (MessageBoxHelper.Question(Resources.ErrorMessages.Sales_documents_doesnt_change_stock_levels_stock_levels_can_be_changed_using_the_shipping_document_from_the_shipping_document_you_can_then_issue_a_sales_document_and_add_any_services_to_it_you_want_to_add_a_sales_document_with_materials_ayway) == DialogResult.Yes)
					{
						return true;
					}

					return false;
				}
			}
			return true;
		}
		private async Task<bool> ValidateNip()
		{
			var recipient = DataSource.Recipient;
			var recipientClient = ClientProvider.Provide<IRecipientClient>();
			// The recipient is fetched again from the recipient client by id, so the tax number is
			// checked against the server's copy rather than the one held in the form.
			var recipientWithNip = await recipientClient.Get(recipient.Id);
			// A missing CompanyDetail and an empty or null Nip are both treated as no tax number.
			if (recipientWithNip.CompanyDetail == null || string.IsNullOrEmpty(recipientWithNip.CompanyDetail.Nip))
			{
				// Internal other documents are exempt from the tax number question and always
				// pass.
				if (DataSource.InvoiceType != InvoiceType.OtherDocumentInternal)
				{
					if (MessageBoxHelper.Question(Resources.Messages.Recipient_of_an_invoice_does_not_have_a_tax_identification_number_defined_do_you_want_to_add_an_invoice_anyway) == DialogResult.Yes)
					{
						return true;
					}
					return false;
				}
				return true;
			}

			return true;
		}
		protected override async Task InitializeViewAsync()
		{
			// The context key is the runtime type name with a "_v2" suffix appended.
			Context = $"{GetType()}_v2";

			InitMaterialList(true);

			InitRecipientList();

			await InitAttributes();
			SetGridRowNumber(gridViewPositions);

			bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();

			EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);

			// Only these five invoice types are offered in the type lookup, even if the enum
			// defines more.
			var items = new List<System.Enum>
			{
				InvoiceType.Ordinary,
				InvoiceType.Proforma,
				InvoiceType.OtherDocumentInternal,
				InvoiceType.Advance,
				InvoiceType.CashInvoice
			}.Cast<System.Enum>();
			// Each enum value becomes a dictionary key with its description as the value. Because
			// ValueMember is "Key", the lookup's EditValue is the enum value itself, while the
			// user sees the description text.
			var dict = items.Select(e => new
				{
					Key = e,
					Value = EnumHelper.ToDescription(e)
				})
				.ToDictionary(x => x.Key, x => x.Value);

			lookUpEditInvoiceType.Properties.ValueMember = "Key";
			lookUpEditInvoiceType.Properties.DisplayMember = "Value";
			lookUpEditInvoiceType.Properties.DataSource = dict;

			taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
			mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();

			// Positions already on the DTO replace the empty collection set in the constructor,
			// and the current order counter is initialized from them.
			if (DataSource.Positions != null)
			{
				positionsBindingSource.DataSource = DataSource.Positions;
				InitCurrentOrder(DataSource.Positions);
			}

			// Recipient and receiver are reloaded by id so the memo editors below are filled from
			// the full server records. A null reference is left as it is.
			if (DataSource.Recipient != null)
			{
				DataSource.Recipient = await ClientProvider.Provide<IRecipientClient>().Get(DataSource.Recipient.Id);
			}
			if (DataSource.Receiver != null)
			{
				DataSource.Receiver = await ClientProvider.Provide<IRecipientClient>().Get(DataSource.Receiver.Id);
			}

			// The recipient details appear in two memo editors, and the receiver's details in a
			// third.
			RefreshMemoEdit(DataSource.Recipient, memoEditRecipientDetails);
			RefreshMemoEdit(DataSource.Recipient, memoEditRecipient2Details);
			RefreshMemoEdit(DataSource.Receiver, memoEditReceiverDetails);

			GridsToSave.Add(gridViewPositions);

			//Atachments
			SavePrefix = string.Empty;

			// Attachments are keyed by the invoice id as a string and tied to the Sell area. For a
			// new invoice this is the id the DTO holds before saving, which is why the save method
			// re-points Item afterwards.
			_attachmentsEditView = new AttachmentsEditView(DataSource.Id.ToString(), AttachmentTo.Sell)
			{
				Dock = DockStyle.Fill
			};

			// The attachments view is initialized before it is added to its tab page.
			await _attachmentsEditView.OnInitializeAsync();
			xtraTabPageAttachment.Controls.Add(_attachmentsEditView);

			EnumBinder<PositionAmountCalculationType>.BindToLookup(lookUpEditPositionAmountCalculationType);
			EnumBinder<DocumentSumCalculationType>.BindToLookup(lookUpEditDocumentCalculationType);
			taxProcedureCheckedComboBoxEdit.Properties.SetFlags(typeof(TaxProcedure));

			// Advance and cash invoices hide both calculation-type layout items and show the gross
			// sum column. When linked to a previous advance, the previous prepayments for that
			// advance's id are loaded.
			if (DataSource.InvoiceType == InvoiceType.Advance || DataSource.InvoiceType == InvoiceType.CashInvoice)
			{
				layoutControlItem25.Visibility = LayoutVisibility.Never;
				layout55.Visibility = LayoutVisibility.Never;
				colSumBruttoInCurrency.Visible = true;
				if (DataSource.PreviousAdvance != null)
				{
					await GetPreviousPrepayments(DataSource.PreviousAdvance.Id);
				}
			}
		}
		protected override void AfterInitializeView()
		{
			// Shows or hides the discount-related columns according to the DTO's Discounted flag.
			SetDiscountedColumns(DataSource.Discounted);

			// Any saved or user sorting is cleared so the grid shows positions strictly by
			// ascending PositionOrder. This matches the order written back by UpdateOrder on save.
			gridViewPositions.ClearSorting();
			gridViewPositions.Columns["PositionOrder"].SortOrder = ColumnSortOrder.Ascending;

			RemovePositionsWithNoValue();
		}
		protected override async Task InitializeEditingViewAsync()
		{
			// Once an invoice exists, its number, type and numbering definition cannot be changed,
			// and the numeration and refresh buttons are disabled too.
			documentNumberTextEdit.Enabled = false;
			lookUpEditInvoiceType.Enabled = false;
			lookUpEditDefinition.Enabled = false;

			simpleButtonNumeration.Enabled = false;
			simpleButtonRefresh.Enabled = false;

			// The stored tax procedure flags are shown as checked items in the flags combo.
			taxProcedureCheckedComboBoxEdit.SetEditValue(DataSource.TaxProcedures);

			// Positions are fetched from the invoice client by id and replace the binding source
			// contents, so the grid shows the server's list rather than the one carried on the
			// DTO.
			var invoices =
				await ClientProvider.Provide<IInvoiceClient>().Positions(DataSource.Id);
			positionsBindingSource.DataSource = invoices;


			if (DataSource.InvoiceType == InvoiceType.Advance || DataSource.InvoiceType == InvoiceType.CashInvoice)
			{
				// LeftToPay returns a tuple that is deconstructed into the remaining and overall
				// amounts. Each chained assignment stores the value both in its field and in the
				// matching editor.
				var (leftToPay, overallAmmount) = await ClientProvider.Provide<IInvoiceClient>().LeftToPay(DataSource.Id);
				textEditTotalAmmount.EditValue = _totalAmmount = overallAmmount;
				leftToPaytextEdit.EditValue = _leftToPay = leftToPay;
				PreviousPrepaymentsLookUpEdit.EditValue = DataSource.PreviousAdvance;
				// The linked advance, the payment value, the currency and the pay-all option
				// become read-only, so an existing advance or cash invoice keeps its payment
				// setup.
				PreviousPrepaymentsLookUpEdit.ReadOnly = true;
				paymentValueTextEdit.ReadOnly = true;
				lookupEditCurrency1.ReadOnly = true;
				payAllcheckEdit.ReadOnly = true;
				// The calculation-type items are hidden, and the four advance-payment items are
				// forced visible regardless of their designer setting.
				layoutControlItem25.Visibility = LayoutVisibility.Never;
				layout55.Visibility = LayoutVisibility.Never;
				advancePaymentLayoutControlItem.Visibility = LayoutVisibility.Always;
				payAllLayoutControlItem.Visibility = LayoutVisibility.Always;
				leftToPayLayoutControlItem.Visibility = LayoutVisibility.Always;
				layoutControlItemTotalAmmount.Visibility = LayoutVisibility.Always;
			}

		}

		protected override async Task PerformSaveAsync()
		{
			// Attribute edits are saved in their own view first, so Values read below reflects the
			// user's input.
			await _attributesEditView.OnSaveAsync();
			// Order numbers are refreshed and the document sums recalculated before the positions
			// are copied into the DTO, so the client receives the final order and totals.
			UpdateOrder();
			RecalculateDocumentSum();
			// The as cast yields null if the positions source is not an
			// ICollection<InvoicePositionDto>.
			DataSource.Positions = positionsBindingSource.DataSource as ICollection<InvoicePositionDto>;
			DataSource.Attributes = _attributesEditView.Values;

			// Create returns the new invoice id. It is stored on the DTO because the attribute
			// reload and the attachments both depend on it.
			DataSource.Id = await ClientProvider.Provide<IInvoiceClient>().Create(DataSource);
			// Attribute values are reloaded from the attribute client for the new id. The document
			// type is derived from the invoice type.
			DataSource.Attributes = await ClientProvider.Provide<IAttributeClient>().GetValues(DataSource.Id,DataSource.InvoiceType.ToDocumentType());

			// The attachments view was created with the pre-save id, so it is re-pointed to the
			// new id before its attachments are saved.
			_attachmentsEditView.Item = DataSource.Id.ToString();
			await _attachmentsEditView.OnSaveAsync();

		}

		protected override async Task PerformUpdateAsync()
		{
			// Follows the same order as PerformSaveAsync: attributes, position order and sums are
			// prepared before the DTO is sent. Update keeps the existing id, and attribute values
			// are not reloaded afterwards.
			await _attributesEditView.OnSaveAsync();
			UpdateOrder();
			RecalculateDocumentSum();
			DataSource.Attributes = _attributesEditView.Values;
			DataSource.Positions = positionsBindingSource.DataSource as ICollection<InvoicePositionDto>;
			await ClientProvider.Provide<IInvoiceClient>().Update(DataSource.Id, DataSource);
			// Item is set to the current id before saving attachments, the same as after create.
			_attachmentsEditView.Item = DataSource.Id.ToString();
			await _attachmentsEditView.OnSaveAsync();
		}
		#endregion
	}
}
