/*
 * Blazor page that creates a correction for a shipping document, or edits an existing correction,
 * depending on the route's action. OnInitializedAsync reads the document id from the "?id=" query
 * string. For "new" it loads numbering definitions, the shipping document being corrected and the
 * first definition's next number. For "edit" it loads the stored correction. The form is built by
 * hand in BuildRenderTree. On submit, HandleValidationRequested pulls positions from the child
 * positions component and records errors. HandleValidSubmit then creates or updates the correction
 * through the API clients and returns to the list. Both load paths redirect to an unauthorized
 * page when the document's owner is not the current user's supplier.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Components.Corrections;
using ZalmeMex.Web.Components.Recipients;
using ZalmeMex.Web.Components.Shipping;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    /// <summary>
    /// The action segment is compared literally with "new" and "edit", and the id travels in the
    /// query string, for example "shipping-corrections/edit?id=7".
    /// </summary>
    [Route("/shipping-corrections/{action}")]
    public class ShippingDocumentCorrectionEdit : ComponentBase
    {
        [Inject] private ToastService _toastService { get; set; }
        [Inject] private ClientProvider _clientProvider { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Any action other than "new" or "edit" skips both load branches, so the form shows an
        /// empty correction.
        /// </summary>
        [Parameter] public string Action { get; set; }
        /// <summary>
        /// Filled only on the "new" path; on "edit" it stays null, so the definition combo has no
        /// items.
        /// </summary>
        private ICollection<DocumentNumberDto> _definitions { get; set; }
        private int _activeTabIndex { get; set; }
        private int _activeGridTabIndex { get; set; }

        /// <summary>
        /// Captured by reference during rendering, so it exists only after the first render;
        /// HandleValidSubmit relies on that.
        /// </summary>
        private LoadingComponent _loadingComponent;
        public ShippingAddressDto model = new ();
        private bool _exchangeRateEnabled = true;
        /// <summary>
        /// Created in OnInitializedAsync around the correction object; EditForm uses it instead of
        /// a Model parameter so the page can hook OnValidationRequested.
        /// </summary>
        private EditContext _editOrderContext;
        /// <summary>
        /// Holds the page's own validation errors; it is cleared and refilled on every validation
        /// request.
        /// </summary>
        private ValidationMessageStore _messageStore;
        /// <summary>
        /// Captured in BuildPositions, which renders only once a document id or correction id is
        /// known; when it is null, positions read as null and validation reports "no positions".
        /// </summary>
        private CorrectionDocumentPositions _correctionDocumentPositions;
        private ICollection<RecipientDto> recipients = new List<RecipientDto>();
        private DxPopup _recipientPopup;
        private bool _showRecipientFilterRow;
        private bool _popupInformation { get; set; }
        private bool _popupRecipients { get; set; }
        private string _messagae;
        /// <summary>
        /// Cascaded by an ancestor component; forwarded, together with the units, to the positions
        /// component.
        /// </summary>
        [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get; init; }
        private long _documentId { get; set; }
        private long _documentCorrectionId { get; set; }
        private RecipientDto _currentRecipient { get; set; }
        private CurrencyDto _currentCurrency { get; set; }
        [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; }
        [CascadingParameter] private ICollection<CountryDto> _countries { get; init; }
        [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; }
        /// <summary>
        /// Every API call goes through GetResult or GetVoidResult; GetResult yields a tuple whose
        /// second item tells whether the request was valid.
        /// </summary>
        [CascadingParameter] private RequestHandler _requestHandler { get; init; }
        private CorrectionDocumentDto _correctionDocument = new CorrectionDocumentDto();
        private ICollection<PaymentWayWrapper> _payments { get; set; }
        private ICollection<DocumentCalculationMethodWrapper> _documentCalculationMethod { get; set; }
        private ICollection<PositionMethodCalculationWrapper> _positionsCalculationMethod { get; set; }
        private bool _popupVisible { get; set; }
        private bool _popupRecipientEdit { get; set; }
        private bool _popupShippingAddress { get; set; }
        private DxPopup _recipientEditPopup;
        private IList<ShippingAddressDto> _addresses { get; set; }
        private DxPopup _shippingPopup;
        private ShippingDocumentConnectedServiceDto _selectedConnectedService;
        private string[] _selectedFields;
        /// <summary>
        /// The shipping document being corrected. It is loaded only on the "new" path when the id
        /// parses; the "edit" path leaves this fresh instance in place and reads the correction's
        /// own ShippingDocument.
        /// </summary>
        private ShippingDocumentDto _shippingDocument = new ShippingDocumentDto();
        [CascadingParameter] private UserDto _user { get; init; }
        private DataGridFilteringMode FilteringMode { get; set; } = DataGridFilteringMode.Contains;
        private DxDataGrid<RecipientDto> _gridRecipients;
        /// <summary>
        /// Set only on the "new" path, when a default definition exists.
        /// </summary>
        private DocumentNumberSettingDto _documentNumberSettingDto;
        private bool _layoutChanging;

        /// <summary>
        /// True while creating, or while the loaded correction still has status New; it gates the
        /// definition combo, the issue date and the submit button.
        /// </summary>
        private bool IsEditable => Action == "new" || _correctionDocument.Status == CorrectionDocumentStatus.New;

        /// <summary>
        /// Sequence numbers are constants so the renderer can match frames between renders. Render
        /// order: the loading panel, the form, the positions tab (only when an id is known) and
        /// then three popups.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<LoadingComponent>(0);
            builder.AddComponentReferenceCapture(1, component => _loadingComponent = (LoadingComponent)component);
            builder.CloseComponent();

            // OnValidSubmit fires only when validation leaves no messages in the EditContext,
            // including those added by HandleValidationRequested.
            builder.OpenComponent<EditForm>(2);
            builder.AddAttribute(3, "EditContext", _editOrderContext);
            builder.AddAttribute(4, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidSubmit));
            // The EditContext argument of the child content is not used; the layout content comes
            // from BuildFormLayout.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(context => form =>
            {
                form.OpenComponent<DxFormLayout>(6);
                form.AddAttribute(7, "CssClass", "w-100");
                form.AddAttribute(8, "ChildContent", (RenderFragment)BuildFormLayout);
                form.CloseComponent();
            }));
            builder.CloseComponent();

            // On "new" without a parsable id, both ids are 0 and no positions tab is rendered, so
            // such a document cannot pass the positions check.
            if (_documentId != 0 || _documentCorrectionId != 0)
            {
                builder.OpenComponent<DxTabs>(10);
                builder.AddAttribute(11, "RenderMode", TabsRenderMode.OnDemand);
                builder.AddAttribute(12, "ActiveTabIndex", _activeGridTabIndex);
                builder.AddAttribute(13, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, value => _activeGridTabIndex = value));
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(tabs =>
                {
                    tabs.OpenComponent<DxTabPage>(15);
                    tabs.AddAttribute(16, "Text", Captions.Positions);
                    tabs.AddAttribute(17, "ChildContent", (RenderFragment)BuildPositions);
                    tabs.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // Visibility is two-way bound: the popup's own close reports back through
            // VisibleChanged.
            builder.OpenComponent<DxPopup>(20);
            builder.AddAttribute(21, "HeaderText", Captions.Information);
            builder.AddAttribute(22, "BodyText", _messagae);
            builder.AddAttribute(23, "Visible", _popupInformation);
            builder.AddAttribute(24, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupInformation = value));
            builder.CloseComponent();

            // Recipient picker popup. It cascades this page and the request handler into
            // RecipientsPartial, and a chosen recipient is routed to SelectedRecipientChanged.
            builder.OpenComponent<DxPopup>(30);
            builder.AddAttribute(31, "HeaderText", Captions.Recipients);
            builder.AddAttribute(32, "Visible", _popupRecipients);
            builder.AddAttribute(33, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupRecipients = value));
            builder.AddAttribute(34, "ChildContent", (RenderFragment)(popup =>
                AddCascadingValue(popup, 0, this, false, page =>
                    AddCascadingValue(page, 0, _requestHandler, false, content =>
                    {
                        content.OpenComponent<RecipientsPartial>(0);
                        content.AddAttribute(1, "IsPopup", true);
                        content.AddAttribute(2, "RecipientChanged", EventCallback.Factory.Create<RecipientDto>(this, SelectedRecipientChanged));
                        content.CloseComponent();
                    }))));
            // The captured reference lets SelectedRecipientChanged close the popup and
            // OnDropDownVisibleChanges open it.
            builder.AddComponentReferenceCapture(35, component => _recipientPopup = (DxPopup)component);
            builder.CloseComponent();

            builder.OpenComponent<DxPopup>(40);
            builder.AddAttribute(41, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(42, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(43, "MinWidth", "70%");
            builder.AddAttribute(44, "MinHeight", "50%");
            builder.AddAttribute(45, "Visible", _popupRecipientEdit);
            builder.AddAttribute(46, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupRecipientEdit = value));
            builder.AddAttribute(47, "ChildContent", (RenderFragment)(popup =>
                AddCascadingValue(popup, 0, _requestHandler, false, content =>
                {
                    content.OpenComponent<RecipientEditPartial>(0);
                    // Passes 0 when the shipping document has no recipient, otherwise that
                    // recipient's Id.
                    content.AddAttribute(1, "Id", _shippingDocument.Recipient == null ? 0L : _shippingDocument.Recipient.Id);
                    content.AddAttribute(2, "OnRecipientAdded", EventCallback.Factory.Create<RecipientDto>(this, CloseRecipientModal));
                    content.AddAttribute(3, "IsPopup", true);
                    content.CloseComponent();
                })));
            builder.AddComponentReferenceCapture(48, component => _recipientEditPopup = (DxPopup)component);
            builder.CloseComponent();

            // The header is formatted with the shipping document's recipient name, which is null
            // when no recipient is set.
            builder.OpenComponent<DxPopup>(50);
            builder.AddAttribute(51, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(52, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(53, "MinWidth", "60%");
            builder.AddAttribute(54, "HeaderText", string.Format(Captions.Shipping_addresses_for_0, _shippingDocument.Recipient?.Name));
            builder.AddAttribute(55, "Visible", _popupShippingAddress);
            builder.AddAttribute(56, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupShippingAddress = value));
            // Two nested cascading values give ShippingAddressPartial both the request handler and
            // the address list; its selection goes to ShippingAddressChanged.
            builder.AddAttribute(57, "ChildContent", (RenderFragment)(popup =>
                AddCascadingValue(popup, 0, _requestHandler, false, handler =>
                    AddCascadingValue(handler, 0, _addresses, false, content =>
                    {
                        content.OpenComponent<ShippingAddressPartial>(0);
                        content.AddAttribute(1, "IsPopup", true);
                        content.AddAttribute(2, "ShippingAddressChanged", EventCallback.Factory.Create<ShippingAddressDto>(this, ShippingAddressChanged));
                        content.CloseComponent();
                    }))));
            builder.AddComponentReferenceCapture(58, component => _shippingPopup = (DxPopup)component);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one tab page of basic information, then a full-width row (ColSpanMd 12) holding
        /// the positions validation message and the form buttons.
        /// </summary>
        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutTabPages>(0);
            builder.AddAttribute(1, "ActiveTabIndex", _activeTabIndex);
            builder.AddAttribute(2, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, value => _activeTabIndex = value));
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(tabPages =>
            {
                tabPages.OpenComponent<DxFormLayoutTabPage>(4);
                tabPages.AddAttribute(5, "Caption", Captions.Basic_informations);
                tabPages.AddAttribute(6, "ChildContent", (RenderFragment)BuildBasicInformations);
                tabPages.CloseComponent();
            }));
            builder.CloseComponent();

            AddFormLayoutItem(builder, 10, null, 12, item =>
            {
                // AddValidationMessage takes sequences 0 and 1 here, so the next frame starts at
                // 2.
                AddValidationMessage(item, 0, () => _correctionDocument.Positions);
                item.OpenElement(2, "div");
                item.AddAttribute(3, "class", "text-right");

                item.OpenComponent<DxButton>(4);
                item.AddAttribute(5, "RenderStyle", ButtonRenderStyle.Primary);
                // Submits the surrounding EditForm, which triggers HandleValidationRequested
                // before HandleValidSubmit can run.
                item.AddAttribute(6, "SubmitFormOnClick", true);
                // An Id of 0 means the correction is not stored yet, so the caption reads "add"
                // rather than "update".
                item.AddAttribute(7, "Text", _correctionDocument.Id == 0 ? Captions.Add_document : Captions.Update_document);
                item.AddAttribute(8, "Enabled", IsEditable);
                item.CloseComponent();

                item.OpenComponent<DxButton>(9);
                item.AddAttribute(10, "RenderStyle", ButtonRenderStyle.Link);
                item.AddAttribute(11, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelButtonClick));
                item.AddAttribute(12, "Text", Captions.Cancel);
                item.CloseComponent();

                item.CloseElement();
            });
        }

        /// <summary>
        /// Each field binds a value, a change callback writing back to the correction and an
        /// expression, so validation messages can target that field.
        /// </summary>
        private void BuildBasicInformations(RenderTreeBuilder builder)
        {
            AddFormLayoutItem(builder, 0, Captions.Definition, 6, item =>
            {
                // Items and value share the same type, so the selected definition object itself is
                // stored in DocumentNumber; the shown text comes from DisplayName.
                item.OpenComponent<DxComboBox<DocumentNumberDto, DocumentNumberDto>>(0);
                item.AddAttribute(1, "Data", _definitions);
                item.AddAttribute(2, "NullText", Captions.Select_definition);
                item.AddAttribute(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddAttribute(4, "TextFieldName", "DisplayName");
                item.AddAttribute(5, "Value", _correctionDocument.DocumentNumber);
                item.AddAttribute(6, "CssClass", "cw-480");
                // DocumentNumberChanged also replaces the document number with the chosen
                // definition's next value.
                item.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<DocumentNumberDto>(this, DocumentNumberChanged));
                item.AddAttribute(8, "ValueExpression", (Expression<Func<DocumentNumberDto>>)(() => _correctionDocument.DocumentNumber));
                item.AddAttribute(9, "Enabled", IsEditable);
                item.CloseComponent();
                AddValidationMessage(item, 10, () => _correctionDocument.DocumentNumber);
            });

            // Shown read-only whenever a corrected document is attached; on the "edit" path this
            // depends on the server returning it.
            if (_correctionDocument.ShippingDocument != null)
            {
                AddFormLayoutItem(builder, 1, Captions.Corrected_document, 6, item =>
                {
                    item.OpenComponent<DxTextBox>(0);
                    item.AddAttribute(1, "Enabled", false);
                    item.AddAttribute(2, "Text", _correctionDocument.ShippingDocument.Number);
                    item.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => _correctionDocument.ShippingDocument.Number = value));
                    item.AddAttribute(4, "TextExpression", (Expression<Func<string>>)(() => _correctionDocument.ShippingDocument.Number));
                    item.CloseComponent();
                });
            }

            // Read-only: the number changes only through the chosen definition's Next value.
            AddFormLayoutItem(builder, 2, Captions.Number, 6, item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddAttribute(1, "Enabled", false);
                item.AddAttribute(2, "Text", _correctionDocument.Number);
                item.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => _correctionDocument.Number = value));
                item.AddAttribute(4, "TextExpression", (Expression<Func<string>>)(() => _correctionDocument.Number));
                item.CloseComponent();
            });

            // Spans 10 columns so that, with the 2-column button after it, the row fills 12; the
            // combo is disabled, so the recipient comes from the shipping document or the stored
            // correction.
            AddFormLayoutItem(builder, 3, Captions.Recipient, 10, item =>
            {
                item.OpenComponent<DxComboBox<RecipientDto, RecipientDto>>(0);
                item.AddAttribute(1, "Data", recipients);
                item.AddAttribute(2, "NullText", Captions.Select_recipient);
                item.AddAttribute(3, "TextFieldName", "Reference");
                item.AddAttribute(4, "FilteringMode", FilteringMode);
                item.AddAttribute(5, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddAttribute(6, "DropDownVisibleChanged", EventCallback.Factory.Create<bool>(this, OnDropDownVisibleChanges));
                item.AddAttribute(7, "Enabled", false);
                item.AddAttribute(8, "Value", _correctionDocument.Recipient);
                item.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<RecipientDto>(this, value => _correctionDocument.Recipient = value));
                item.AddAttribute(10, "ValueExpression", (Expression<Func<RecipientDto>>)(() => _correctionDocument.Recipient));
                item.CloseComponent();
                AddValidationMessage(item, 11, () => _correctionDocument.Recipient);
            });

            // Disabled and without a click handler.
            AddFormLayoutItem(builder, 4, null, 2, item =>
            {
                item.OpenComponent<DxButton>(0);
                item.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
                item.AddAttribute(2, "Text", Captions.Edit);
                item.AddAttribute(3, "Enabled", false);
                item.CloseComponent();
            });

            AddFormLayoutItem(builder, 5, Captions.IssueDate, 6, item =>
            {
                item.OpenComponent<DxDateEdit<DateTime?>>(0);
                item.AddAttribute(1, "Enabled", IsEditable);
                item.AddAttribute(2, "Date", _correctionDocument.IssueDate);
                item.AddAttribute(3, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => _correctionDocument.IssueDate = value));
                item.AddAttribute(4, "DateExpression", (Expression<Func<DateTime?>>)(() => _correctionDocument.IssueDate));
                item.CloseComponent();
            });

            // Stays enabled even when the document is not editable; validation rejects only a null
            // reason.
            AddFormLayoutItem(builder, 6, Captions.Correction_reason, 6, item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddAttribute(1, "Enabled", true);
                item.AddAttribute(2, "Text", _correctionDocument.UserComment);
                item.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => _correctionDocument.UserComment = value));
                item.AddAttribute(4, "TextExpression", (Expression<Func<string>>)(() => _correctionDocument.UserComment));
                item.CloseComponent();
                AddValidationMessage(item, 5, () => _correctionDocument.UserComment);
            });
        }

        /// <summary>
        /// Units and tax rates are cascaded with IsFixed true, so children get the values once and
        /// are not notified of later changes.
        /// </summary>
        private void BuildPositions(RenderTreeBuilder builder)
        {
            AddCascadingValue(builder, 0, _units, true, units =>
                AddCascadingValue(units, 0, _taxRates, true, taxRates =>
                {
                    taxRates.OpenComponent<CorrectionDocumentPositions>(0);
                    // The positions component receives both ids and the status, so it can load
                    // positions either for a new correction of a document or for a stored
                    // correction.
                    taxRates.AddAttribute(1, "DocumentId", _documentId);
                    taxRates.AddAttribute(2, "CorrectionDocumentId", _documentCorrectionId);
                    taxRates.AddAttribute(3, "DocumentStatus", _correctionDocument.Status);
                    taxRates.AddComponentReferenceCapture(4, component => _correctionDocumentPositions = (CorrectionDocumentPositions)component);
                    taxRates.CloseComponent();
                }));
        }

        /// <summary>
        /// OpenRegion gives each item its own sequence scope, which lets callers restart numbering
        /// at 0 inside every item. A null caption is not set at all. The content ignores the item's
        /// context argument.
        /// </summary>
        private static void AddFormLayoutItem(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (caption != null)
            {
                builder.AddAttribute(1, "Caption", caption);
            }
            builder.AddAttribute(2, "ColSpanMd", colSpanMd);
            builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses both sequence and sequence + 1, so callers must leave a gap; for example, the
        /// definition item calls it with 10, which occupies 10 and 11.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wrapped in a region so nested calls can all pass sequence 0 without clashing.
        /// </summary>
        private static void AddCascadingValue<TValue>(RenderTreeBuilder builder, int sequence, TValue value, bool isFixed, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<CascadingValue<TValue>>(0);
            builder.AddAttribute(1, "Value", value);
            builder.AddAttribute(2, "IsFixed", isFixed);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The EditContext and its handler are set up before any awaits, so the first render
        /// already has a working form.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _editOrderContext = new EditContext(_correctionDocument);
            _editOrderContext.OnValidationRequested += HandleValidationRequested;
            _messageStore = new ValidationMessageStore(_editOrderContext);
            if (Action == "new")
            {
                try
                {
                    // Only user-visible definitions of the correction-for-shipping-document type
                    // are offered. A failed request leaves no definitions to choose from.
                    var definitions = await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>()
                        .List(new DocumentNumberFilterDto()
                        {
                            IncludeAllTypes = false,
                            Types = { DocumentType.CorrectionShippingDocument },
                            OnlyUserVisible = true
                        }));
                    // Only the result item is kept; the validity flag of the tuple is not checked
                    // here.
                    _definitions = definitions.Item1;
                }
                catch (Exception)
                {
                    _definitions = new List<DocumentNumberDto>();
                }

                // Strips the base URI plus "shipping-corrections/new?id=", so
                // "shipping-corrections/new?id=42" leaves "42" and parses to 42. A missing or
                // extra query part makes TryParse fail, and the page continues with no shipping
                // document.
                if (long.TryParse(
                        _navigationManager.Uri.Replace(_navigationManager.BaseUri + "shipping-corrections/" + Action + "?id=", ""),
                        out long documentId))
                {
                    _documentId = documentId;
                    var (doc, validDoc) = await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>()
                        .Get(_documentId));
                    // An unknown shipping document sends the user back to the correction list.
                    if (doc == null)
                    {
                        _navigationManager.NavigateTo("shipping-corrections");
                        return;
                    }
                    _shippingDocument = doc;
                    // A null owner compares as unequal with the supplier id, so it is also
                    // redirected.
                    if (_shippingDocument.Owner?.Id != _user.Supplier.Id)
                    {
                        _navigationManager.NavigateTo("unauthorized/document", false);
                        return;
                    }
                }
                
                // The first definition is preselected; it is null when the list is empty or the
                // request failed, and then Number stays empty.
                _correctionDocument.DocumentNumber = _definitions?.FirstOrDefault();
                if (_correctionDocument.DocumentNumber != null)
                {
                    var docNumbSettings =
                        await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>().GetSetting(_correctionDocument.DocumentNumber.Id));
                    _documentNumberSettingDto = docNumbSettings.Item1;
                    // Number takes the definition's Next value, the same rule
                    // DocumentNumberChanged applies later.
                    _correctionDocument.Number = (await _requestHandler.GetResult(_clientProvider.Provide<IDocumentNumberClient>()
                        .Get(_correctionDocument.DocumentNumber.Id))).Item1.Next;
                }
                _correctionDocument.IssueDate = DateTime.Now;
                // PlannedDate has no input on this form, so setting it here is what lets the
                // planned-date check pass for new corrections.
                _correctionDocument.PlannedDate = DateTime.Now;
                // The correction inherits the recipient of the corrected document, because the
                // recipient combo cannot be edited.
                _correctionDocument.Recipient = _shippingDocument.Recipient;
                _correctionDocument.ShippingDocument = _shippingDocument;
            }
            // Loads the correction by id through a list filter, asking for its recipient and
            // shipping document as well.
            if (Action == "edit" && long.TryParse(_navigationManager.Uri
                    .Replace(_navigationManager.BaseUri + "shipping-corrections/" + Action + "?id=", ""), out long docCorrId))
            {
                _documentCorrectionId = docCorrId;
                var correctionDoc = await _requestHandler.GetResult(_clientProvider.Provide<ICorrectionDocumentClient>().List(
                    new CorrectionDocumentFilterDto()
                    {
                        FetchRecipient = true,
                        FetchShippingDocument = true,
                        IncludeAllId = false,
                        IdList = new List<long>() { _documentCorrectionId }
                    }));
                // A null result or an empty list yields null, which the owner check below treats
                // like a foreign document.
                var correction = correctionDoc.Item1?.Items.FirstOrDefault();
                if (correction?.Owner == null ||
                    correction.Owner.Id != _user.Supplier.Id)
                {
                    _navigationManager.NavigateTo("unauthorized/document", false);
                    return;
                }
                // Replaces the object built earlier in this method with the loaded correction.
                _correctionDocument = correction;
            }

            // Runs on every path that does not redirect, after the document data is in place.
            InitEnums();
        }

        /// <summary>
        /// Closes the picker first, then writes the recipient and its mail address onto the
        /// shipping document.
        /// </summary>
        private async Task SelectedRecipientChanged(RecipientDto recipient)
        {
            await _recipientPopup.CloseAsync();
            _currentRecipient = recipient;
            _shippingDocument.Recipient = recipient;
            _shippingDocument.Email = recipient.Mail;
        }

        /// <summary>
        /// Stores the currency both on the page and on the shipping document.
        /// </summary>
        private async Task SelectedCurrencyChanged(CurrencyDto currency)
        {
            _currentCurrency = currency;
            _shippingDocument.Currency = currency;
        }

        /// <summary>
        /// Builds one wrapper per PaymentWay value, pairing it with its description text.
        /// </summary>
        private void InitEnums()
        {
            _payments = Enum.GetValues(typeof(PaymentWay))
                .OfType<PaymentWay>()
                .Select(t => new PaymentWayWrapper()
                    { PaymentWay = t, DisplayText = t.ToDescription() })
                .ToList();
        }

        /// <summary>
        /// Raised when the EditForm validates on submit. The message store is cleared first so that
        /// fixed fields lose old errors. Positions are pulled from the child component because they
        /// live there, not in the bound model. Each failing rule adds a message keyed on its field,
        /// which blocks OnValidSubmit.
        /// </summary>
        private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
        {
            _messageStore.Clear();
            // Null when the positions component was never rendered.
            _correctionDocument.Positions = _correctionDocumentPositions?.GetPositions();

            if (_correctionDocument.Recipient == null)
            {
                _messageStore.Add(() => _correctionDocument.Recipient, ErrorMessages.Recipient_is_requierd);
            }

            if (string.IsNullOrWhiteSpace(_correctionDocument.Number))
            {
                _messageStore.Add(() => _correctionDocument.Number, ErrorMessages.Document_number_is_required);
            }

            // A null list and an empty list are both reported as a document without positions.
            if (_correctionDocument.Positions == null ||
                _correctionDocument.Positions.Any() == false)
            {
                _messageStore.Add(() => _correctionDocument.Positions, ErrorMessages.The_document_has_no_positions);
            }

            if (!_correctionDocument.PlannedDate.HasValue)
            {
                _messageStore.Add(() => _correctionDocument.PlannedDate, ErrorMessages.Planned_date_is_requierd);
            }
            
            if (_correctionDocument.UserComment == null)
            {
                _messageStore.Add(() => _correctionDocument.UserComment, ErrorMessages.A_statement_of_the_reason_is_required);
            }
        }

        /// <summary>
        /// Loading panels wrap each request, and every failure path hides the panel before
        /// returning, so the page stays open with the entered data.
        /// </summary>
        private async Task HandleValidSubmit()
        {
            // A new correction (Id 0) is created on the server; an existing one is updated.
            if (_correctionDocument.Id == 0)
            {
                _loadingComponent.ShowLoadingPanel(string.Format(Captions.Adding_document_0, _correctionDocument.Number));
                // Type, owner and corrected document are stamped just before creation, since the
                // form does not edit them.
                _correctionDocument.DocumentType = CorrectionDocumentType.Shipping;
                _correctionDocument.Owner = _user.Supplier;
                _correctionDocument.ShippingDocument = _shippingDocument;
                var (documentId, valid) = await _requestHandler.GetResult(_clientProvider
                    .Provide<ICorrectionDocumentClient>().CreateCorrection(_shippingDocument.Id, _correctionDocument));
                
                // An invalid response keeps the user on the form; the returned id is not used.
                if (!valid)
                {
                    _loadingComponent.HideLoadingPanel();
                    return;
                }
                
                _toastService.ShowToast(string.Format(Captions.Document_0_added_correctly, _correctionDocument.Number), ToastLevel.Success);
                _loadingComponent.HideLoadingPanel();
            }
            else
            {
                _loadingComponent.ShowLoadingPanel(string.Format(Captions.Updating_document_0, _correctionDocument.Number));
                // As on create, a failed request keeps the page open with the entered data.
                if (!await _requestHandler.GetVoidResult(_clientProvider.Provide<ICorrectionDocumentClient>()
                        .UpdateCorrectionDocument(_correctionDocument.Id, _correctionDocument)))
                {
                    _loadingComponent.HideLoadingPanel();
                    return;
                }

                _toastService.ShowToast(string.Format(Captions.Document_0_updated_correctly, _correctionDocument.Number), ToastLevel.Success);
                _loadingComponent.HideLoadingPanel();
            }
            

            // Reached only after a successful create or update.
            _navigationManager.NavigateTo("shipping-corrections");
        }

        /// <summary>
        /// Detaches the handler attached in OnInitializedAsync.
        /// </summary>
        public void Dispose()
        {
            _editOrderContext.OnValidationRequested -= HandleValidationRequested;
        }

        /// <summary>
        /// Leaves without saving; no confirmation is asked.
        /// </summary>
        private void OnCancelButtonClick()
        {
            _navigationManager.NavigateTo("shipping-corrections");
        }

        /// <summary>
        /// Flips the recipient edit popup between shown and hidden.
        /// </summary>
        private void EditRecipient()
        {
            _popupRecipientEdit = !_popupRecipientEdit;
        }
        
        /// <summary>
        /// An address with Id 0 is ignored. Otherwise it becomes the shipping address, and its
        /// e-mail fills the document's e-mail only when that is still null or empty. The popup
        /// closes in both cases.
        /// </summary>
        private void ShippingAddressChanged(ShippingAddressDto address)
        {
            if (address.Id != 0)
            {
                _shippingDocument.ShippingAddress = address;
                if (string.IsNullOrEmpty(_shippingDocument.Email))
                {
                    _shippingDocument.Email = address.Email;
                }
            }
            _shippingPopup.CloseAsync();
        }
        
        /// <summary>
        /// Opens the recipient picker whenever the dropdown's visibility changes, whether it opens
        /// or closes.
        /// </summary>
        private async Task OnDropDownVisibleChanges(bool value)
        {
            await _recipientPopup.ShowAsync();
        }

        /// <summary>
        /// Closes the edit popup once it is initialized; a null recipient leaves the shipping
        /// document's recipient unchanged.
        /// </summary>
        private async Task CloseRecipientModal(RecipientDto recipient)
        {
            if (_recipientEditPopup.IsInitialized)
            {
                await _recipientEditPopup.CloseAsync();
            }

            if (_recipientEditPopup.IsInitialized)
            {
                if (recipient != null)
                {
                    _shippingDocument.Recipient = recipient;
                }

                await _recipientEditPopup.CloseAsync();
            }
        }

        /// <summary>
        /// Clearing the combo passes null, which empties Number and makes validation report a
        /// missing document number.
        /// </summary>
        private void DocumentNumberChanged(DocumentNumberDto number)
        {
            _correctionDocument.Number = number?.Next;
            _correctionDocument.DocumentNumber = number;
        }
    }
}
