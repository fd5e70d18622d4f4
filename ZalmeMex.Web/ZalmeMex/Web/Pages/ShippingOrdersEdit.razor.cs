/*
 * Blazor page, built in code through BuildRenderTree rather than markup, that creates a new
 * shipping order or edits an existing one. OnInitializedAsync prepares the shared
 * _shippingDocument. For "new" it fills in the number definition, number, dates, a blank address
 * and the currency; for "edit" it loads the document named by the id query value and checks who
 * owns it. Editors bind directly to _shippingDocument through small fragment helpers, and the
 * popups for choosing a recipient, editing a recipient and picking an address write back into the
 * same object through callbacks. On submit, HandleValidationRequested pulls positions from the
 * child grid and fills the message store, and only a valid form reaches HandleValidSubmit, which
 * creates or updates the document through API clients and returns to the list.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Components.Shipping;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.ServiceInterfaces.Common;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Captions = ZalmeMex.Resources.Captions;
using ZalmeMex.Web.Components.Recipients;
using ZalmeMex.Web.Shared;

using PaymentWay = ZalmeMex.Common.Enums.PaymentWay;

namespace ZalmeMex.Web.Pages;

/// <summary>
/// The route segment fills Action. The code acts on the values "new" and "edit", and for "edit" it
/// reads the document id from the "?id=" query text rather than from a route parameter.
/// </summary>
[Route("/shipping-orders/{action}")]
public class ShippingOrdersEdit : ComponentBase
{
	[Parameter]
	public string Action { get; set; }

	private LoadingComponent _loadingComponent;
	/// <summary>
	/// Wraps the _shippingDocument instance that exists when OnInitializedAsync starts. EditForm
	/// receives it in BuildRenderTree, and its validation runs through HandleValidationRequested.
	/// </summary>
	private EditContext _editOrderContext = default!;
	/// <summary>
	/// Holds the messages that HandleValidationRequested adds. The store is cleared at the start of
	/// each validation so earlier messages do not stay after the user fixes a field.
	/// </summary>
	private ValidationMessageStore _messageStore = default!;
	private ShippingDocumentConnectedServices _shippingDocumentConnectedServices;
	/// <summary>
	/// Captured from the positions tab. HandleValidationRequested reads the grid's positions
	/// through it, because positions live in that child component while editing, not in
	/// _shippingDocument.
	/// </summary>
	private ShippingDocumentPositions _shippingDocumentPositions;
	/// <summary>
	/// Popup references captured during render, so handlers can show or close the popups from code.
	/// </summary>
	private DxPopup? _recipientPopup;

	/// <summary>
	/// ClientProvider hands out typed API clients through Provide&lt;T&gt;(). NavigationManager
	/// supplies the URI parsed in OnInitializedAsync and performs every page change.
	/// </summary>
	[Inject]
	private ToastService _toastService { get; set; }
	[Inject]
	private ClientProvider _clientProvider { get; set; }
	[Inject]
	private NavigationManager _navigationManager { get; set; }

	public ShippingAddressDto model = new ShippingAddressDto();

	private bool _exchangeRateEnabled = true;
	/// <summary>
	/// Number definitions offered in the Definition combo. Only filled for new documents.
	/// </summary>
	private ICollection<DocumentNumberDto> _definitions;
	/// <summary>
	/// Index of the active page in the form's tab layout (basic, additional, shipping address).
	/// </summary>
	private int _activeTabIndex;
	/// <summary>
	/// Index of the active page in the separate tab set that holds the positions grid.
	/// </summary>
	private int _activeGridTabIndex;

	private bool _showRecipientFilterRow;

	/// <summary>
	/// Stays 0 for new documents. In edit mode it is set from the query id and passed to the
	/// positions component.
	/// </summary>
	private long _documentId;
	/// <summary>
	/// Text shown in the information popup, which _popupInformation makes visible.
	/// DownloadShippingAddress uses this pair to report a missing recipient.
	/// </summary>
	private string _messagae;
	private bool _popupInformation;
	private ShippingDocumentConnectedServiceDto _selectedConnectedService;
	private string[] _selectedFields;

	/// <summary>
	/// Visibility of the recipient-choosing popup. OnDropDownVisibleChanges shows it through
	/// _recipientPopup.
	/// </summary>
	private bool _popupRecipients;
	private ICollection<RecipientDto> recipients = new List<RecipientDto>();
	private DxDataGrid<RecipientDto> _gridRecipients;
	/// <summary>
	/// Makes the recipient combo filter on any part of the text.
	/// </summary>
	private DataGridFilteringMode FilteringMode { get; set; } = DataGridFilteringMode.Contains;

	/// <summary>
	/// The single object that every editor reads and writes. It is replaced as a whole when an
	/// existing document is loaded. The editors' closures read this field each time they run, so
	/// they follow the new instance.
	/// </summary>
	private ShippingDocumentDto _shippingDocument = new ShippingDocumentDto();
	private DocumentNumberSettingDto _documentNumberSettingDto;
	/// <summary>
	/// Set together with the document's recipient and currency by the change handlers.
	/// </summary>
	private RecipientDto _currentRecipient;
	private CurrencyDto _currentCurrency;

	private bool _layoutChanging;

	private DxPopup _recipientEditPopup;
	private DxPopup _shippingPopup;

	/// <summary>
	/// Lookup lists supplied by an ancestor as cascading values. _curr feeds the currency combo and
	/// its default, _countries feeds the country combo, and _units and _taxRates are cascaded again
	/// to the positions grid.
	/// </summary>
	[CascadingParameter]
	private ICollection<TaxRateDto> _taxRates { get; init; }
	[CascadingParameter]
	private ICollection<CurrencyDto> _curr { get; init; }
	[CascadingParameter]
	private ICollection<CountryDto> _countries { get; init; }
	[CascadingParameter]
	private ICollection<MeasurementUnitDto> _units { get; init; }
	/// <summary>
	/// Wraps API calls. In HandleValidSubmit and AddTypedAddressToRecipient, GetResult yields a
	/// pair whose first item is the value and whose second is read as a success flag. GetVoidResult
	/// yields such a flag alone.
	/// </summary>
	[CascadingParameter]
	private RequestHandler _requestHandler { get; init; }
	/// <summary>
	/// Its Supplier becomes the owner of new documents and must match the owner of an edited one.
	/// </summary>
	[CascadingParameter]
	private UserDto _user { get; init; }

	/// <summary>
	/// Choices for the payment-way combo, built by InitEnums.
	/// </summary>
	private ICollection<PaymentWayWrapper> _payments { get; set; }
	private ICollection<DocumentCalculationMethodWrapper> _documentCalculationMethod { get; set; }
	private ICollection<PositionMethodCalculationWrapper> _positionsCalculationMethod { get; set; }
	private bool _popupVisible { get; set; }
	/// <summary>
	/// Visibility of the recipient edit popup, toggled by EditRecipient.
	/// </summary>
	private bool _popupRecipientEdit { get; set; }

	/// <summary>
	/// Visibility of the address picker. DownloadShippingAddress opens it when the recipient has
	/// more than one stored address.
	/// </summary>
	private bool _popupShippingAddress { get; set; }
	/// <summary>
	/// Addresses last fetched for the recipient. They are cascaded into the picker popup.
	/// </summary>
	private IList<ShippingAddressDto> _addresses { get; set; }

	/// <summary>
	/// New documents, and stored documents still in status New, can be changed. For any other
	/// status the form editors and the submit button are disabled.
	/// </summary>
	private bool IsEditable => Action == "new" || _shippingDocument.Status == DocumentStatus.New;

	/// <summary>
	/// Builds the page in a fixed order: loading overlay, the order form, the positions tabs, then
	/// the information, recipient list, recipient edit and shipping address popups. Sequence
	/// numbers are constants so Blazor can match frames between renders. A new attribute needs its
	/// own unused number within the same builder.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<LoadingComponent>(0);
		// The reference exists only after the first render. The methods that show or hide the
		// loading panel run from submit and click handlers, which come after that render.
		builder.AddComponentReferenceCapture(1, component => _loadingComponent = (LoadingComponent)component);
		builder.CloseComponent();

		builder.OpenComponent<EditForm>(2);
		builder.AddAttribute(3, "EditContext", _editOrderContext);
		builder.AddAttribute(4, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidSubmit));
		// The form's EditContext argument is ignored. The fragment always renders BuildOrderForm,
		// which binds straight to _shippingDocument.
		builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(context => BuildOrderForm));
		builder.CloseComponent();

		builder.OpenComponent<DxTabs>(6);
		// With OnDemand, a tab's content renders once the tab is active. Positions is the only
		// page and starts active at index 0, so the grid and its captured reference exist from the
		// first render.
		builder.AddAttribute(7, "RenderMode", TabsRenderMode.OnDemand);
		builder.AddAttribute(8, "ActiveTabIndex", _activeGridTabIndex);
		builder.AddAttribute(9, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, index => { _activeGridTabIndex = index; }));
		builder.AddAttribute(10, "ChildContent", (RenderFragment)(tabs =>
		{
			tabs.OpenComponent<DxTabPage>(0);
			tabs.AddAttribute(1, "Text", Captions.Positions);
			// Three nested fixed cascading values hand units, tax rates and the user to the
			// positions component. IsFixed tells Blazor not to track later changes to these
			// values.
			tabs.AddAttribute(2, "ChildContent", Cascade(_units, true, Cascade(_taxRates, true, Cascade(_user, true, BuildPositions))));
			tabs.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<DxPopup>(11);
		builder.AddAttribute(12, "HeaderText", Captions.Information);
		builder.AddAttribute(13, "BodyText", _messagae);
		builder.AddAttribute(14, "Visible", _popupInformation);
		builder.AddAttribute(15, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => { _popupInformation = visible; }));
		builder.CloseComponent();

		builder.OpenComponent<DxPopup>(16);
		builder.AddAttribute(17, "HeaderText", Captions.Recipients);
		builder.AddAttribute(18, "Visible", _popupRecipients);
		builder.AddAttribute(19, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => { _popupRecipients = visible; }));
		// The page itself and the request handler are cascaded, unfixed, into the recipient list.
		// The recipient chosen there arrives through SelectedRecipientChanged.
		builder.AddAttribute(20, "ChildContent", Cascade(this, false, Cascade(_requestHandler, false, BuildRecipientsPartial)));
		builder.AddComponentReferenceCapture(21, popup => _recipientPopup = (DxPopup)popup);
		builder.CloseComponent();

		builder.OpenComponent<DxPopup>(22);
		builder.AddAttribute(23, "HorizontalAlignment", HorizontalAlignment.Center);
		builder.AddAttribute(24, "VerticalAlignment", VerticalAlignment.Top);
		builder.AddAttribute(25, "MinWidth", "70%");
		builder.AddAttribute(26, "MinHeight", "50%");
		builder.AddAttribute(27, "Visible", _popupRecipientEdit);
		builder.AddAttribute(28, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => { _popupRecipientEdit = visible; }));
		builder.AddAttribute(29, "ChildContent", Cascade(_requestHandler, false, BuildRecipientEditPartial));
		builder.AddComponentReferenceCapture(30, popup => _recipientEditPopup = (DxPopup)popup);
		builder.CloseComponent();

		builder.OpenComponent<DxPopup>(31);
		builder.AddAttribute(32, "HorizontalAlignment", HorizontalAlignment.Center);
		builder.AddAttribute(33, "VerticalAlignment", VerticalAlignment.Top);
		builder.AddAttribute(34, "MinWidth", "60%");
		// With no recipient the name argument is null, and the header shows the caption with an
		// empty name.
		builder.AddAttribute(35, "HeaderText", string.Format(Captions.Shipping_addresses_for_0, _shippingDocument.Recipient?.Name));
		builder.AddAttribute(36, "Visible", _popupShippingAddress);
		builder.AddAttribute(37, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => { _popupShippingAddress = visible; }));
		// _addresses is cascaded unfixed, so the picker re-renders when DownloadShippingAddress
		// loads a new list.
		builder.AddAttribute(38, "ChildContent", Cascade(_requestHandler, false, Cascade(_addresses, false, BuildShippingAddressPartial)));
		builder.AddComponentReferenceCapture(39, popup => _shippingPopup = (DxPopup)popup);
		builder.CloseComponent();
	}

	/// <summary>
	/// Places all three tab pages and the footer inside one form. A single submit therefore
	/// validates fields from every tab, including tabs not currently shown.
	/// </summary>
	private void BuildOrderForm(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxFormLayout>(0);
		builder.AddAttribute(1, "CssClass", "w-100");
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
		{
			layout.OpenComponent<DxFormLayoutTabPages>(3);
			layout.AddAttribute(4, "ActiveTabIndex", _activeTabIndex);
			layout.AddAttribute(5, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, index => { _activeTabIndex = index; }));
			layout.AddAttribute(6, "ChildContent", (RenderFragment)(pages =>
			{
				AddTabPage(pages, Captions.Basic_informations, BuildBasicInformation);
				AddTabPage(pages, Captions.Additional_information, BuildAdditionalInformation);
				AddTabPage(pages, Captions.ShippingAddress, BuildShippingAddress);
			}));
			layout.CloseComponent();

			layout.OpenComponent<DxFormLayoutItem>(7);
			layout.AddAttribute(8, "ColSpanMd", 12);
			// The item's context is ignored. The fragment only renders the footer.
			layout.AddAttribute(9, "ChildContent", (RenderFragment<object>)(context => BuildFormFooter));
			layout.CloseComponent();
		}));
		builder.CloseComponent();
	}

	private void BuildBasicInformation(RenderTreeBuilder builder)
	{
		// Choosing a definition goes through DocumentNumberChanged, which also replaces the order
		// number.
		AddFormItem(builder, Captions.Definition, 6, WithValidation(combo =>
		{
			combo.OpenComponent<DxComboBox<DocumentNumberDto, DocumentNumberDto>>(0);
			combo.AddAttribute(1, "Data", _definitions);
			combo.AddAttribute(2, "NullText", Captions.Select_definition);
			combo.AddAttribute(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
			combo.AddAttribute(4, "TextFieldName", "DisplayName");
			combo.AddAttribute(5, "Value", _shippingDocument.DocumentNumber);
			combo.AddAttribute(6, "CssClass", "cw-480");
			combo.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<DocumentNumberDto>(this, DocumentNumberChanged));
			combo.AddAttribute(8, "ValueExpression", (Expression<Func<DocumentNumberDto>>)(() => _shippingDocument.DocumentNumber));
			combo.AddAttribute(9, "Enabled", IsEditable);
			combo.CloseComponent();
		}, () => _shippingDocument.DocumentNumber));

		// Passing null as the CSS class leaves the box without a width class instead of "cw-320".
		AddFormItem(builder, Captions.OrderNumber, 6, TextBox(_shippingDocument.Number, value => _shippingDocument.Number = value, () => _shippingDocument.Number, null));

		AddFormItem(builder, Captions.Recipient, 10, WithValidation(combo =>
		{
			combo.OpenComponent<DxComboBox<RecipientDto, RecipientDto>>(0);
			combo.AddAttribute(1, "Data", recipients);
			combo.AddAttribute(2, "NullText", Captions.Select_recipient);
			combo.AddAttribute(3, "TextFieldName", "Reference");
			combo.AddAttribute(4, "FilteringMode", FilteringMode);
			combo.AddAttribute(5, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
			// Any change in the drop-down's visibility calls OnDropDownVisibleChanges, which shows
			// the recipient popup whatever the new state is. The popup's choice then lands in
			// _shippingDocument.Recipient.
			combo.AddAttribute(6, "DropDownVisibleChanged", EventCallback.Factory.Create<bool>(this, OnDropDownVisibleChanges));
			combo.AddAttribute(7, "Enabled", IsEditable);
			combo.AddAttribute(8, "Value", _shippingDocument.Recipient);
			combo.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<RecipientDto>(this, recipient => { _shippingDocument.Recipient = recipient; }));
			combo.AddAttribute(10, "ValueExpression", (Expression<Func<RecipientDto>>)(() => _shippingDocument.Recipient));
			combo.CloseComponent();
		}, () => _shippingDocument.Recipient));

		AddFormItem(builder, null, 2, button =>
		{
			button.OpenComponent<DxButton>(0);
			button.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
			button.AddAttribute(2, "Text", Captions.Edit);
			// Editing the recipient is offered only when a recipient is chosen and only on the
			// new-document page.
			button.AddAttribute(3, "Enabled", _shippingDocument.Recipient != null && Action == "new");
			button.AddAttribute(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, EditRecipient));
			button.CloseComponent();
		});

		AddFormItem(builder, Captions.IssueDate, 6, DateEdit(_shippingDocument.IssueDate, value => _shippingDocument.IssueDate = value, () => _shippingDocument.IssueDate));

		// HandleValidationRequested reports a cleared planned date. The issue date has no such
		// check.
		AddFormItem(builder, Captions.Shipping_planed_date, 6, WithValidation(
			DateEdit(_shippingDocument.PlannedDate, value => _shippingDocument.PlannedDate = value, () => _shippingDocument.PlannedDate),
			() => _shippingDocument.PlannedDate));

		AddFormItem(builder, Captions.Currency, 6, WithValidation(combo =>
		{
			combo.OpenComponent<DxComboBox<CurrencyDto, CurrencyDto>>(0);
			combo.AddAttribute(1, "Data", _curr);
			combo.AddAttribute(2, "NullText", Captions.Select_currency);
			combo.AddAttribute(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
			combo.AddAttribute(4, "TextFieldName", "Name");
			combo.AddAttribute(5, "Value", _shippingDocument.Currency);
			combo.AddAttribute(6, "CssClass", "cw-480");
			// Currency changes go through SelectedCurrencyChanged.
			combo.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<CurrencyDto>(this, SelectedCurrencyChanged));
			combo.AddAttribute(8, "ValueExpression", (Expression<Func<CurrencyDto>>)(() => _shippingDocument.Currency));
			combo.AddAttribute(9, "Enabled", IsEditable);
			combo.CloseComponent();
		}, () => _shippingDocument.Currency));
	}

	private void BuildAdditionalInformation(RenderTreeBuilder builder)
	{
		AddFormItem(builder, Captions.Payment_way, 6, combo =>
		{
			// The combo shows the wrapper texts but binds the PaymentWay enum value itself, which
			// it takes from each wrapper through ValueFieldName.
			combo.OpenComponent<DxComboBox<PaymentWayWrapper, PaymentWay>>(0);
			combo.AddAttribute(1, "Data", _payments);
			combo.AddAttribute(2, "ValueFieldName", "PaymentWay");
			combo.AddAttribute(3, "TextFieldName", "DisplayText");
			combo.AddAttribute(4, "CssClass", "cw-480");
			combo.AddAttribute(5, "Enabled", IsEditable);
			combo.AddAttribute(6, "Value", _shippingDocument.PaymentWay);
			combo.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<PaymentWay>(this, payment => { _shippingDocument.PaymentWay = payment; }));
			combo.AddAttribute(8, "ValueExpression", (Expression<Func<PaymentWay>>)(() => _shippingDocument.PaymentWay));
			combo.CloseComponent();
		});

		AddFormItem(builder, Captions.UserComment, 6, memo =>
		{
			memo.OpenComponent<DxMemo>(0);
			memo.AddAttribute(1, "Rows", 2);
			memo.AddAttribute(2, "Columns", 90);
			memo.AddAttribute(3, "Enabled", IsEditable);
			memo.AddAttribute(4, "Text", _shippingDocument.UserComment);
			memo.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, text => { _shippingDocument.UserComment = text; }));
			memo.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => _shippingDocument.UserComment));
			memo.CloseComponent();
		});

		// No column span is given, so the check box keeps the layout's default span.
		AddFormItem(builder, "COD", null, checkBox =>
		{
			checkBox.OpenComponent<DxCheckBox<bool>>(0);
			checkBox.AddAttribute(1, "CssClass", "mb-1");
			checkBox.AddAttribute(2, "Enabled", IsEditable);
			checkBox.AddAttribute(3, "Checked", _shippingDocument.Cod);
			checkBox.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, cod => { _shippingDocument.Cod = cod; }));
			checkBox.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => _shippingDocument.Cod));
			checkBox.CloseComponent();
		});

		// The value ranges from 0 to 10,000,000 in steps of 0.01 and updates on every keystroke.
		// With COD checked and CodValue 0, validation shows CODValueCanNotBe0 under this box.
		AddFormItem(builder, Captions.Cod_value, 6, WithValidation(spin =>
		{
			spin.OpenComponent<DxSpinEdit<decimal>>(0);
			spin.AddAttribute(1, "BindValueMode", BindValueMode.OnInput);
			spin.AddAttribute(2, "Increment", 0.01m);
			spin.AddAttribute(3, "MinValue", 0m);
			spin.AddAttribute(4, "MaxValue", 10000000m);
			spin.AddAttribute(5, "CssClass", "cw-320");
			spin.AddAttribute(6, "Value", _shippingDocument.CodValue);
			spin.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => { _shippingDocument.CodValue = value; }));
			spin.AddAttribute(8, "ValueExpression", (Expression<Func<decimal>>)(() => _shippingDocument.CodValue));
			spin.CloseComponent();
		}, () => _shippingDocument.CodValue));

		// Document-level email, separate from the shipping address email.
		// SelectedRecipientChanged, DownloadShippingAddress and ShippingAddressChanged can
		// overwrite it.
		AddFormItem(builder, Captions.Email, null, input =>
		{
			input.OpenComponent<DxMaskedInput<string>>(0);
			input.AddAttribute(1, "CssClass", "cw-320");
			input.AddAttribute(2, "Enabled", IsEditable);
			input.AddAttribute(3, "Value", _shippingDocument.Email);
			input.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<string>(this, email => { _shippingDocument.Email = email; }));
			input.AddAttribute(5, "ValueExpression", (Expression<Func<string>>)(() => _shippingDocument.Email));
			input.CloseComponent();
		});
	}

	private void BuildShippingAddress(RenderTreeBuilder builder)
	{
		// Used only for the initial texts. Every setter and expression goes through
		// _shippingDocument.ShippingAddress, so it writes to whichever address object is current
		// when the event fires, even after another address has replaced this one.
		var address = _shippingDocument.ShippingAddress;

		AddFormItem(builder, Captions.Reference, null, TextBox(address.Reference, value => _shippingDocument.ShippingAddress.Reference = value, () => _shippingDocument.ShippingAddress.Reference));
		AddFormItem(builder, Captions.Name, null, TextBox(address.Name, value => _shippingDocument.ShippingAddress.Name = value, () => _shippingDocument.ShippingAddress.Name));

		AddFormItem(builder, Captions.Country, 6, WithValidation(combo =>
		{
			combo.OpenComponent<DxComboBox<CountryDto, CountryDto>>(0);
			combo.AddAttribute(1, "Data", _countries);
			combo.AddAttribute(2, "NullText", Captions.Select_country);
			combo.AddAttribute(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
			combo.AddAttribute(4, "TextFieldName", "Name");
			combo.AddAttribute(5, "CssClass", "cw-480");
			combo.AddAttribute(6, "Enabled", IsEditable);
			combo.AddAttribute(7, "Value", _shippingDocument.ShippingAddress.Country);
			combo.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<CountryDto>(this, country => { _shippingDocument.ShippingAddress.Country = country; }));
			combo.AddAttribute(9, "ValueExpression", (Expression<Func<CountryDto>>)(() => _shippingDocument.ShippingAddress.Country));
			combo.CloseComponent();
		}, () => _shippingDocument.ShippingAddress.Country));

		// Street, city and postal code carry their own validation messages, matching the per-field
		// checks in HandleValidationRequested. The other address fields have no checks.
		AddFormItem(builder, Captions.Street, 6, WithValidation(
			TextBox(address.Street, value => _shippingDocument.ShippingAddress.Street = value, () => _shippingDocument.ShippingAddress.Street),
			() => _shippingDocument.ShippingAddress.Street));
		AddFormItem(builder, Captions.City, 6, WithValidation(
			TextBox(address.City, value => _shippingDocument.ShippingAddress.City = value, () => _shippingDocument.ShippingAddress.City),
			() => _shippingDocument.ShippingAddress.City));
		AddFormItem(builder, Captions.PostalCode, 6, WithValidation(
			TextBox(address.PostalCode, value => _shippingDocument.ShippingAddress.PostalCode = value, () => _shippingDocument.ShippingAddress.PostalCode),
			() => _shippingDocument.ShippingAddress.PostalCode));
		AddFormItem(builder, Captions.ContactPerson, 6, TextBox(address.ContactPerson, value => _shippingDocument.ShippingAddress.ContactPerson = value, () => _shippingDocument.ShippingAddress.ContactPerson));
		AddFormItem(builder, Captions.PhoneNumber, null, TextBox(address.PhoneNumber, value => _shippingDocument.ShippingAddress.PhoneNumber = value, () => _shippingDocument.ShippingAddress.PhoneNumber));
		AddFormItem(builder, Captions.Email, null, TextBox(address.Email, value => _shippingDocument.ShippingAddress.Email = value, () => _shippingDocument.ShippingAddress.Email));

		// Fills the address from the recipient's stored addresses or from the recipient's own
		// record; see DownloadShippingAddress.
		AddFormItem(builder, null, null, button =>
		{
			button.OpenComponent<DxButton>(0);
			button.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Dark);
			button.AddAttribute(2, "Text", Captions.Download_from_recipient);
			button.AddAttribute(3, "IconCssClass", "bi bi-download");
			button.AddAttribute(4, "IconPosition", ButtonIconPosition.AfterText);
			button.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, DownloadShippingAddress));
			button.AddAttribute(6, "Enabled", IsEditable);
			button.CloseComponent();
		});
	}

	/// <summary>
	/// Positions and the shipping address as a whole have no editor of their own. Their messages
	/// from HandleValidationRequested therefore appear here, above the buttons.
	/// </summary>
	private void BuildFormFooter(RenderTreeBuilder builder)
	{
		builder.OpenComponent<ValidationMessage<ICollection<ShippingDocumentPositionDto>>>(0);
		builder.AddAttribute(1, "For", (Expression<Func<ICollection<ShippingDocumentPositionDto>>>)(() => _shippingDocument.Positions));
		builder.CloseComponent();
		builder.OpenComponent<ValidationMessage<ShippingAddressDto>>(2);
		builder.AddAttribute(3, "For", (Expression<Func<ShippingAddressDto>>)(() => _shippingDocument.ShippingAddress));
		builder.CloseComponent();

		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "class", "text-right");
		builder.OpenComponent<DxButton>(6);
		builder.AddAttribute(7, "RenderStyle", ButtonRenderStyle.Primary);
		// Submitting runs EditContext validation, and HandleValidSubmit runs only when no messages
		// were added.
		builder.AddAttribute(8, "SubmitFormOnClick", true);
		// An Id of 0 marks a document not yet stored and selects the add caption.
		// HandleValidSubmit makes the same choice.
		builder.AddAttribute(9, "Text", _shippingDocument.Id == 0 ? Captions.Add_document : Captions.Update_document);
		builder.AddAttribute(10, "Enabled", IsEditable);
		builder.CloseComponent();
		builder.OpenComponent<DxButton>(11);
		builder.AddAttribute(12, "RenderStyle", ButtonRenderStyle.Link);
		builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelButtonClick));
		builder.AddAttribute(14, "Text", Captions.Cancel);
		builder.CloseComponent();
		builder.CloseElement();
	}

	private void BuildPositions(RenderTreeBuilder builder)
	{
		builder.OpenComponent<ShippingDocumentPositions>(0);
		builder.AddAttribute(1, "DocumentId", _documentId);
		builder.AddAttribute(2, "DocumentStatus", _shippingDocument.Status);
		builder.AddComponentReferenceCapture(3, component => _shippingDocumentPositions = (ShippingDocumentPositions)component);
		builder.CloseComponent();
	}

	private void BuildRecipientsPartial(RenderTreeBuilder builder)
	{
		builder.OpenComponent<RecipientsPartial>(0);
		builder.AddAttribute(1, "IsPopup", true);
		builder.AddAttribute(2, "RecipientChanged", EventCallback.Factory.Create<RecipientDto>(this, SelectedRecipientChanged));
		builder.CloseComponent();
	}

	private void BuildRecipientEditPartial(RenderTreeBuilder builder)
	{
		builder.OpenComponent<RecipientEditPartial>(0);
		// Passes 0 when no recipient is set. The Edit button that opens this popup is disabled in
		// that case.
		builder.AddAttribute(1, "Id", _shippingDocument.Recipient == null ? 0L : _shippingDocument.Recipient.Id);
		builder.AddAttribute(2, "OnRecipientAdded", EventCallback.Factory.Create<RecipientDto>(this, CloseRecipientModal));
		builder.AddAttribute(3, "IsPopup", true);
		builder.CloseComponent();
	}

	private void BuildShippingAddressPartial(RenderTreeBuilder builder)
	{
		builder.OpenComponent<ShippingAddressPartial>(0);
		builder.AddAttribute(1, "IsPopup", true);
		builder.AddAttribute(2, "ShippingAddressChanged", EventCallback.Factory.Create<ShippingAddressDto>(this, ShippingAddressChanged));
		builder.CloseComponent();
	}

	private static void AddTabPage(RenderTreeBuilder builder, string caption, RenderFragment content)
	{
		builder.OpenComponent<DxFormLayoutTabPage>(0);
		builder.AddAttribute(1, "Caption", caption);
		builder.AddAttribute(2, "ChildContent", content);
		builder.CloseComponent();
	}

	/// <summary>
	/// Caption and column span are added only when given, so null keeps the layout's defaults. The
	/// content is adapted to the item's ChildContent, which takes a context that is ignored.
	/// </summary>
	private static void AddFormItem(RenderTreeBuilder builder, string caption, int? colSpanMd, RenderFragment content)
	{
		builder.OpenComponent<DxFormLayoutItem>(0);
		if (caption != null)
		{
			builder.AddAttribute(1, "Caption", caption);
		}
		if (colSpanMd.HasValue)
		{
			builder.AddAttribute(2, "ColSpanMd", colSpanMd.Value);
		}
		builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => content));
		builder.CloseComponent();
	}

	/// <summary>
	/// Renders the editor followed by a ValidationMessage for the same field expression.
	/// HandleValidationRequested adds its messages under matching expressions, so each message
	/// appears beneath its own editor.
	/// </summary>
	private static RenderFragment WithValidation<TValue>(RenderFragment editor, Expression<Func<TValue>> field) => builder =>
	{
		builder.AddContent(0, editor);
		builder.OpenComponent<ValidationMessage<TValue>>(1);
		builder.AddAttribute(2, "For", field);
		builder.CloseComponent();
	};

	/// <summary>
	/// Wraps childContent in a CascadingValue of TValue. IsFixed is set only when requested, so
	/// unfixed cascades keep notifying their subscribers when the value changes.
	/// </summary>
	private static RenderFragment Cascade<TValue>(TValue value, bool isFixed, RenderFragment childContent) => builder =>
	{
		builder.OpenComponent<CascadingValue<TValue>>(0);
		builder.AddAttribute(1, "Value", value);
		if (isFixed)
		{
			builder.AddAttribute(2, "IsFixed", true);
		}
		builder.AddAttribute(3, "ChildContent", childContent);
		builder.CloseComponent();
	};

	/// <summary>
	/// The text is read when the fragment renders, while textChanged runs later. Wrapping
	/// textChanged in an EventCallback created on this component makes the page re-render after
	/// each change.
	/// </summary>
	private RenderFragment TextBox(string text, Action<string> textChanged, Expression<Func<string>> textExpression, string cssClass = "cw-320") => builder =>
	{
		builder.OpenComponent<DxTextBox>(0);
		if (cssClass != null)
		{
			builder.AddAttribute(1, "CssClass", cssClass);
		}
		builder.AddAttribute(2, "Enabled", IsEditable);
		builder.AddAttribute(3, "Text", text);
		builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
		builder.AddAttribute(5, "TextExpression", textExpression);
		builder.CloseComponent();
	};

	/// <summary>
	/// Same shape as TextBox, for nullable dates, and likewise disabled whenever IsEditable is
	/// false.
	/// </summary>
	private RenderFragment DateEdit(DateTime? date, Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression) => builder =>
	{
		builder.OpenComponent<DxDateEdit<DateTime?>>(0);
		builder.AddAttribute(1, "Enabled", IsEditable);
		builder.AddAttribute(2, "Date", date);
		builder.AddAttribute(3, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
		builder.AddAttribute(4, "DateExpression", dateExpression);
		builder.CloseComponent();
	};

	/// <summary>
	/// The EditContext and message store are created before the first await. Blazor renders as soon
	/// as the method first yields, and EditForm needs a non-null EditContext at that point.
	/// </summary>
	protected override async Task OnInitializedAsync()
	{
		_editOrderContext = new(_shippingDocument);
		_editOrderContext.OnValidationRequested += HandleValidationRequested;
		_messageStore = new(_editOrderContext);

		if (Action == "new")
		{
			try
			{
				// Requests only number definitions for shipping orders that the user may see.
				// Types = { ... } adds to the filter's existing Types collection instead of
				// assigning a new one.
				var definitions = await _requestHandler.GetResult(
					_clientProvider.Provide<IDocumentNumberClient>().List(
						new DocumentNumberFilterDto()
						{
							IncludeAllTypes = false,
							Types = { DocumentType.ShippingOrder },
							OnlyUserVisible = true
						}));
				_definitions = definitions.Item1;
			}
			catch (Exception)
			{
			}

			// This is null when there are no definitions or the list call threw. The setting and
			// number lookups are then skipped and Number stays empty, so validation reports a
			// missing number.
			_shippingDocument.DocumentNumber = _definitions?.FirstOrDefault();
			if (_shippingDocument.DocumentNumber != null)
			{
				var setting = await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>().GetSetting(_shippingDocument.DocumentNumber.Id));
				_documentNumberSettingDto = setting.Item1;
				// The definition's Next value becomes the proposed order number.
				var documentNumber = await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>().Get(_shippingDocument.DocumentNumber.Id));
				_shippingDocument.Number = documentNumber.Item1.Next;
			}

			_shippingDocument.IssueDate = DateTime.Now;
			_shippingDocument.PlannedDate = DateTime.Now;
			_shippingDocument.ShippingAddress = new();
			// Preselects the currency whose Name is "PLN". If none matches, Currency stays null
			// and validation asks for it.
			_shippingDocument.Currency = _curr.FirstOrDefault(x => x.Name == "PLN");
		}

		// The id is the text left after removing the base URI, "shipping-orders/", the action and
		// "?id=". For example, a remainder of "42" parses as 42. Any further query text makes
		// TryParse fail, and no document is loaded.
		if (Action == "edit" && long.TryParse(_navigationManager.Uri.Replace(_navigationManager.BaseUri + "shipping-orders/" + Action + "?id=", ""), out var Id))
		{
			_documentId = Id;
			var document = (await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>().Get(_documentId))).Item1;
			// A missing document sends the user back to the list and stops here, so InitEnums does
			// not run.
			if (document == null)
			{
				_navigationManager.NavigateTo("shipping-orders");
				return;
			}
			_shippingDocument = document;
			// A document owned by another supplier, or with no owner, leads to the unauthorized
			// page. Again InitEnums is skipped.
			if (_shippingDocument.Owner?.Id != _user.Supplier.Id)
			{
				_navigationManager.NavigateTo("unauthorized/document");
				return;
			}
		}
		InitEnums();
	}
	/// <summary>
	/// Closes the recipient list first. It then copies the recipient's mail into the document email
	/// and starts a blank shipping address, so an address of the previous recipient does not carry
	/// over. That blank address has no Id and will be stored as new on submit.
	/// </summary>
	private async Task SelectedRecipientChanged(RecipientDto recipient)
	{
		await _recipientPopup.CloseAsync();

		_currentRecipient = recipient;
		_shippingDocument.Recipient = recipient;
		_shippingDocument.Email = recipient.Mail;
		_shippingDocument.ShippingAddress = new();
	}
	/// <summary>
	/// Keeps _currentCurrency and the document's currency in step.
	/// </summary>
	private async Task SelectedCurrencyChanged(CurrencyDto currency)
	{
		_currentCurrency = currency;
		_shippingDocument.Currency = currency;
	}
	private void InitEnums()
	{
		// Builds one wrapper per PaymentWay value, labelled with its ToDescription text.
		_payments = Enum
			   .GetValues(typeof(PaymentWay)).OfType<PaymentWay>()
			   .Select(t => new PaymentWayWrapper() { PaymentWay = t, DisplayText = t.ToDescription() })
			   .ToList();
	}
	/// <summary>
	/// Raised when EditForm validates on submit. Each failed rule adds a message to the store, and
	/// any message keeps OnValidSubmit from running.
	/// </summary>
	private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
	{
		_messageStore.Clear();
		// Copies the positions from the grid before checking, so the document sent on submit holds
		// exactly what the grid shows.
		_shippingDocument.Positions = _shippingDocumentPositions.GetPositions();
		_shippingDocument.ConnectedServices = _shippingDocumentConnectedServices?.GetConnectedServices();

		// default is null for these references, so both checks catch an unset currency or
		// recipient.
		if (_shippingDocument.Currency == default)
		{
			_messageStore.Add(() => _shippingDocument.Currency, ErrorMessages.Curency_is_requierd);
		}
		if (_shippingDocument.Recipient == default)
		{
			_messageStore.Add(() => _shippingDocument.Recipient, ErrorMessages.Recipient_is_requierd);
		}
		if (string.IsNullOrWhiteSpace(_shippingDocument.Number))
		{
			_messageStore.Add(() => _shippingDocument.Number, ErrorMessages.Document_number_is_required);
		}
		if (_shippingDocument.Positions == null || !_shippingDocument.Positions.Any())
		{
			_messageStore.Add(() => _shippingDocument.Positions, ErrorMessages.The_document_has_no_positions);
		}
		// The address is checked twice. This combined message appears in the footer, and the
		// per-field checks below add messages under each editor. For example, a blank postal code
		// alone produces both this message and Please_complete_postal_code.
		if (_shippingDocument.ShippingAddress == null ||
			_shippingDocument.ShippingAddress.Country == null ||
			string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress.PostalCode) ||
			string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress.City) ||
			string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress.Street))
		{
			_messageStore.Add(() => _shippingDocument.ShippingAddress, ErrorMessages.Please_complete_the_delivery_address);
		}

		// The ?. operator lets these checks run even when ShippingAddress itself is null.
		if (_shippingDocument.ShippingAddress?.Country == default)
		{
			_messageStore.Add(() => _shippingDocument.ShippingAddress.Country, ErrorMessages.Please_complete_country);
		}
		if (string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress?.PostalCode))
		{
			_messageStore.Add(() => _shippingDocument.ShippingAddress.PostalCode, ErrorMessages.Please_complete_postal_code);
		}
		if (string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress?.City))
		{
			_messageStore.Add(() => _shippingDocument.ShippingAddress.City, ErrorMessages.Please_complete_city);
		}
		if (string.IsNullOrWhiteSpace(_shippingDocument.ShippingAddress?.Street))
		{
			_messageStore.Add(() => _shippingDocument.ShippingAddress.Street, ErrorMessages.Please_complete_street);
		}

		if (_shippingDocument.PlannedDate == default)
		{
			_messageStore.Add(() => _shippingDocument.PlannedDate, ErrorMessages.Planned_date_is_requierd);
		}
		// With COD checked the value must be positive. The spin editor's minimum of 0 already
		// rules out negative values.
		if (_shippingDocument.Cod && _shippingDocument.CodValue == 0)
		{
			_messageStore.Add(() => _shippingDocument.CodValue, ErrorMessages.CODValueCanNotBe0);
		}
	}
	/// <summary>
	/// Runs only when HandleValidationRequested added no messages, so Recipient, Positions and
	/// ShippingAddress are set here. An Id of 0 means create; any other Id means update.
	/// </summary>
	private async Task HandleValidSubmit()
	{
		if (_shippingDocument.Id == 0)
		{
			_loadingComponent.ShowLoadingPanel(string.Format(Captions.Adding_document_0, _shippingDocument.Number));
			// A new document is stamped with the shipping-order type, the user's supplier as owner
			// and the supplier portal as its source.
			_shippingDocument.DocumentType = Common.Enums.Shipping.ShippingDocumentType.ShippingOrder;
			_shippingDocument.Owner = _user.Supplier;
			_shippingDocument.Source = DocumentSource.SupplierPortal;

			// Clears each position's ShippingDocument link before the document is sent.
			foreach (var pos in _shippingDocument.Positions)
			{
				pos.ShippingDocument = null;
			}
			// The first item is the new id and the second is read as success. On failure the panel
			// is hidden and the page stays open with the user's input intact.
			var created = await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>().Create(_shippingDocument));
			long newId = created.Item1;
			if (!created.Item2)
			{
				_loadingComponent.HideLoadingPanel();
				return;
			}
			_shippingDocument.Id = newId;
			// The typed address is linked to the recipient only after the document itself has been
			// stored.
			await AddTypedAddressToRecipient();
			_toastService.ShowToast(string.Format(Captions.Document_0_added_correctly, _shippingDocument.Number), ToastLevel.Success);
			_loadingComponent.HideLoadingPanel();
		}
		else
		{
			_loadingComponent.ShowLoadingPanel(string.Format(Captions.Updating_document_0, _shippingDocument.Number));

			foreach (var pos in _shippingDocument.Positions)
			{
				pos.ShippingDocument = null;
			}
			// On failure the panel is hidden and the method returns, with no toast and no
			// navigation.
			if (await _requestHandler.GetVoidResult(_clientProvider.Provide<IShippingDocumentClient>().Update(_shippingDocument.Id, _shippingDocument)))
			{
				await AddTypedAddressToRecipient();
				_loadingComponent.HideLoadingPanel();
			}
			else
			{
				_loadingComponent.HideLoadingPanel();
				return;
			}

			_toastService.ShowToast(string.Format(Captions.Document_0_updated_correctly, _shippingDocument.Number), ToastLevel.Success);
			_loadingComponent.HideLoadingPanel();
		}
		// Both successful paths return to the list.
		_navigationManager.NavigateTo("shipping-orders");
	}
	/// <summary>
	/// A typed address has no id yet, so it is stored as a new address, which is then added to the
	/// recipient. An address chosen from the recipient's list already has an id and is left alone.
	/// </summary>
	private async Task AddTypedAddressToRecipient()
	{
		if (_shippingDocument.ShippingAddress.Id == default)
		{
			// The link is made only when the address was stored. Recipient is not null here,
			// because validation requires it before submit.
			var (addressId, stored) = await _requestHandler.GetResult(_clientProvider.Provide<IShippingAddressClient>().Create(_shippingDocument.ShippingAddress));
			if (stored)
			{
				await _requestHandler.GetVoidResult(_clientProvider.Provide<IRecipientClient>().AddShippingAddress(_shippingDocument.Recipient.Id, addressId));
			}
		}
	}
	public void Dispose()
	{
		_editOrderContext.OnValidationRequested -= HandleValidationRequested;
	}

	private void OnCancelButtonClick()
	{
		_navigationManager.NavigateTo("shipping-orders");
	}

	private async Task DownloadShippingAddress()
	{
		// A recipient is required. Without one, the information popup explains this and nothing is
		// fetched.
		if (_shippingDocument.Recipient == default)
		{
			_messagae = ErrorMessages.RecipientCannotBeEmpty;
			_popupInformation = true;
			return;
		}

		_loadingComponent.ShowLoadingPanel(Captions.Getting_addresses);

		var addresses = await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().ShippingAddresses(_shippingDocument.Recipient.Id));
		_addresses = addresses.Item1;
		// A single stored address is used directly. Several addresses open the picker, whose
		// choice arrives through ShippingAddressChanged. With none, the current address is filled
		// from the recipient's own record.
		if (_addresses.Any())
		{
			if (_addresses.Count == 1)
			{
				_shippingDocument.ShippingAddress = _addresses.First();
			}
			else
			{
				_popupShippingAddress = !_popupShippingAddress;
			}
		}
		else
		{
			// Writes into the current address object, which keeps its Id. A blank address from
			// SelectedRecipientChanged therefore stays new, and AddTypedAddressToRecipient stores
			// it on submit.
			var recipient = (await _requestHandler.GetResult(_clientProvider.Provide<IRecipientClient>().Get(_shippingDocument.Recipient.Id))).Item1;
			_shippingDocument.ShippingAddress.Country = recipient.Country;
			_shippingDocument.ShippingAddress.City = recipient.Address.City;
			_shippingDocument.ShippingAddress.PostalCode = recipient.Address.PostalCode;
			_shippingDocument.ShippingAddress.Email = recipient.Mail;
			_shippingDocument.ShippingAddress.PhoneNumber = recipient.CompanyDetail.Phone;
			_shippingDocument.ShippingAddress.ContactPerson = recipient.PersonOnDocuments;
			_shippingDocument.ShippingAddress.Email = recipient.Mail;
			_shippingDocument.ShippingAddress.Reference = recipient.Reference;
			_shippingDocument.ShippingAddress.Name = recipient.Name;
			// The house number follows the street after a space, so street "Main" and number "5"
			// give "Main 5". An empty number leaves the street as it is.
			if (!string.IsNullOrEmpty(recipient.Address.HomeNumber))
			{
				_shippingDocument.ShippingAddress.Street = recipient.Address.Street + " " + recipient.Address.HomeNumber;
			}
			else
			{
				_shippingDocument.ShippingAddress.Street = recipient.Address.Street;
			}
		}
		// The document email follows the address email. When the picker has just been opened, this
		// is the email of the address that was current before any choice.
		_shippingDocument.Email = _shippingDocument.ShippingAddress.Email;
		_loadingComponent.HideLoadingPanel();
	}

	private void EditRecipient()
	{
		_popupRecipientEdit = !_popupRecipientEdit;
	}

	private void ShippingAddressChanged(ShippingAddressDto address)
	{
		// Only addresses with an Id are taken. The document email is filled from the address only
		// when it is still empty. The picker closes in every case.
		if(address.Id != 0)
		{
			_shippingDocument.ShippingAddress = address;
			if(string.IsNullOrEmpty(_shippingDocument.Email))
			{
				_shippingDocument.Email = address.Email;
			}
		}
		_shippingPopup.CloseAsync();
	}
	async Task OnDropDownVisibleChanges(bool value)
	{
		await _recipientPopup.ShowAsync();
	}

	/// <summary>
	/// When the edit popup reports a recipient, a non-null one replaces the document's recipient.
	/// Closing is attempted only while the popup is initialized.
	/// </summary>
	async Task CloseRecipientModal(RecipientDto recipient)
	{
		if (_recipientEditPopup.IsInitialized)
		{
			await _recipientEditPopup.CloseAsync();
		}
		if (_recipientEditPopup.IsInitialized)
		{
			if (recipient != default)
			{
				_shippingDocument.Recipient = recipient;
			}
			await _recipientEditPopup.CloseAsync();
		}
	}

	/// <summary>
	/// The definition's Next value replaces the order number. Clearing the combo passes null, which
	/// leaves both fields empty, so validation reports the missing number.
	/// </summary>
	void DocumentNumberChanged(DocumentNumberDto number)
	{
		_shippingDocument.Number = number?.Next;
		_shippingDocument.DocumentNumber = number;
	}
}
