/*
 * Code-behind for a Blazor component that shows delivery documents of one DeliveryDocumentType in
 * a DevExpress grid, limited to the current user's supplier, with add, edit, delete, PDF download
 * and refresh actions on the selected row. LoadData is the grid's data callback: it merges the
 * grid's filter and sort with the fixed filters built in OnInitializedAsync and requests one page,
 * restricted to the fields taken from the saved grid layout. That layout lives in local storage
 * under "delivery-" plus the type. OnLayoutRestoring applies it, OnLayoutChanged rewrites it and
 * refreshes when the field list changes, and RemoveLayout deletes it and reloads the page. Actions
 * report problems by setting _messgae and PopupInformation.
 */
using DevExpress.Blazor;

using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using Newtonsoft.Json;

using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Helpers;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Delivery;

public partial class DeliveryDocumentsPartial
{
    [Inject]
    private ToastService? _toastService { get; set; }

    [Inject]
    private IJSRuntime? _jsRuntime { get; set; }

    [Inject]
    private NavigationManager? _navigationManager { get; set; }

    [Inject]
    private StorageFactory? _storageFactory { get; set; }

    [Inject]
    private ClientProvider? _clientProvider { get; set; }

    private LoadingComponent? _loadingComponent;

    /// <summary>
    /// Shows the delete confirmation; OnDeleteClick sets it, DeleteDocument clears it and
    /// CancelDeleteDocument flips it.
    /// </summary>
    private bool PopupVisible { get; set; }
    /// <summary>
    /// Shows the informational popup whose text is held in _messgae.
    /// </summary>
    private bool PopupInformation { get; set; }

    private bool _printPreview = false;

    private bool _showFilterRow = false;

    private string? _messgae;

    [Parameter]
    public DeliveryDocumentType Type { get; set; }

    [CascadingParameter]
    private RequestHandler? _requestHandler { get; init; }

    [CascadingParameter]
    private UserDto? _user { get; init; }

    private ICollection<DeliveryDocumentDto>? dataSource;

    private DxDataGrid<DeliveryDocumentDto>? grid;

    private bool _enabled = true;

    private ICollection<DocumentStatusWrapper>? _statuses { get; set; }

    /// <summary>
    /// Fixed conditions passed to DynamicFilterHelper.Build on every load, so the grid's own
    /// filters can only narrow them.
    /// </summary>
    private IList<DynamicFilter>? _initFilter;

    private DeliveryDocumentDto? _selectedRow;

    /// <summary>
    /// Null until LoadData first reads a layout; after that, only OnLayoutChanged replaces it.
    /// </summary>
    private string[]? _selectedFields = null;

    private DynamicFilter? _filter;

    private int _count = 0;



    protected override async Task OnInitializedAsync()
    {
        // The type is stored as its integer value in text and the owner as the supplier id; _user
        // must arrive as a cascading value or this dereference throws.
        _initFilter = new List<DynamicFilter>()
        {
            new DynamicFilter { Operator = "IsIn", ArrayValue = new string[] { ((int)Type).ToString() }, Name = "DocumentType" },
            new DynamicFilter { Operator = "IsIn", ArrayValue = new string[] { _user!.Supplier.Id.ToString() }, Name = "Owner.Id" }
        };

        // Builds one wrapper per DocumentStatus value, pairing it with its description text.
        _statuses = Enum.GetValues(typeof(DocumentStatus)).OfType<DocumentStatus>()
            .Select(t =>
                new DocumentStatusWrapper
                {
                   Status = t,
                   DisplayText = t.ToDescription()
                }).ToList();
    }

    private void OnAddNewClick()
    {
        _navigationManager!.NavigateTo($"delivery-orders/new", forceLoad: false, replace: false);
    }

    private void OnEditClick()
    {
        if (_selectedRow == null)
        {
            _messgae = Captions.No_item_selected;
            PopupInformation = true;
            return;
        }

        _navigationManager!.NavigateTo($"delivery-orders/edit?id={_selectedRow.Id}", forceLoad: false, replace: false);
    }

    private void OnDeleteClick()
    {
        if (_selectedRow == null)
        {
            _messgae = Captions.No_item_selected;
            PopupInformation = true;
            return;
        }

        // Only documents still in Created status may be deleted; otherwise the message names the
        // current status.
        if (_selectedRow.DocumentStatus != DocumentStatus.Created)
        {
            _messgae = string.Format(ErrorMessages.CannotDeleteDocumentWithStatus0, _selectedRow.DocumentStatus);
            PopupInformation = true;
            return;
        }

        // Deletion itself waits for confirmation and runs in DeleteDocument.
        PopupVisible = true;
    }
    private void SetSelection()
    {
        // Picks the first item of dataSource, or null when it is empty.
        _selectedRow = dataSource!.FirstOrDefault();
    }

    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }

    private void OnShowFilterRow(ToolbarItemClickEventArgs e)
    {
        // Each toolbar click flips the filter row between shown and hidden.
        _showFilterRow = !_showFilterRow;
    }

    private async Task<LoadResult> LoadData(DataSourceLoadOptionsBase options, CancellationToken cancellationToken)
    {
        LoadResult loadResult = new LoadResult();

        // When Build returns null, no request is made and the empty LoadResult is returned.
        _filter = DynamicFilterHelper.Build(options.Filter?.Cast<object>().ToList(), options.Sort?.Cast<object>().ToList(), _initFilter);
        if (_selectedFields == null)
        {
            // On the first load the stored layout is used, falling back to the grid's current
            // layout when nothing is stored.
            var json = await _storageFactory!.Locals.GetItem<string>("delivery-" + Type) ?? grid!.SaveLayout();
            _selectedFields = GetSelectedFields(json);
        }

        if (_filter is not null)
        {
            var (listDto, _) = await _requestHandler!.GetResult<DeliveryDocumentListDto>(_clientProvider!
                .Provide<IDeliveryDocumentClient>(default, cancellationToken)
                .FindAll(new DeliveryDocumentFilterDto
                {
                    PageSize = options.Take,
                    Page = (options.Skip / options.Take) + 1,
                    DynamicFilter = _filter,
                    IncludeAllTypes = false,
                    Types = { Type },
                    SelectFields = _selectedFields
                }));

            loadResult.data = listDto.Items;
            // The total is also kept in _count for the component to display.
            loadResult.totalCount = _count = (int)listDto.Count;

            StateHasChanged();
        }

        return loadResult;
    }

    /// <summary>
    /// Compares the fields of the previously stored layout with the new one before overwriting it,
    /// because the server request depends on the field list.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        var json = await _storageFactory!.Locals.GetItem<string>("delivery-" + Type);
        var layout = dataGridLayout.SaveLayout();

        _selectedFields = GetSelectedFields(layout);

        // With no stored layout the old list is empty, so any new layout that has fields triggers
        // a refresh.
        if (!GetSelectedFields(json).SequenceEqual(_selectedFields))
        {
            await grid!.Refresh();
        }

        await _storageFactory.Locals.SetItem("delivery-" + Type, layout);
    }

    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        var json = await _storageFactory!.Locals.GetItem<string>("delivery-" + Type);
        // A stored layout is applied; otherwise the grid's initial layout is saved under a
        // separate "-default" key.
        if (json is not null)
        {
            dataGridLayout.LoadLayout(json);
        }
        else
        {
            await _storageFactory.Locals.SetItem("delivery-" + Type + "-default", dataGridLayout.SaveLayout());
        }
    }

    /// <summary>
    /// Layouts may be stored as a quoted JSON string, so surrounding quotes are trimmed before
    /// deserializing into Grid and enumerating it into the field array; null yields an empty array.
    /// </summary>
    private string[] GetSelectedFields(string? layout)
    {
        if (layout is null)
        {
            return new string[0];
        }

        return JsonConvert.DeserializeObject<Grid>(layout.Trim('"'))!.ToArray();
    }

    /// <summary>
    /// Returns a deferred loader that fetches the positions of one document only when invoked; the
    /// supplied token is not passed on to the request.
    /// </summary>
    protected Func<CancellationToken, Task<IEnumerable<DeliveryDocumentPositionDto?>>> GetPositionsAsync(DeliveryDocumentDto document)
    {
        return async cancellationToken =>
        {
            var documents = (await _requestHandler!.GetResult<DeliveryPositionListDto>(_clientProvider!
                .Provide<IDeliveryDocumentClient>().Positions(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllDocuments = false,
                    Documents = new List<long> { document!.Id }
                }))).Item1.Items;

            foreach (var item in documents)
            {
                // Difference is planned minus actual quantity, e.g. planned 10 and received 7 give
                // 3.
                item.Difference = item.PlannedQuantity - item.Quantity;
            }

            return documents;
        };
    }

    private async Task DeleteDocument()
    {
        // Deletes the selected row by id, then closes the confirmation popup.
        await _clientProvider!.Provide<IDeliveryDocumentClient>().Delete(_selectedRow!.Id);
        PopupVisible = false;
        StateHasChanged();
    }

    private void CancelDeleteDocument()
    {
        PopupVisible = !PopupVisible;
    }

    private async Task RemoveLayout()
    {
        await _storageFactory!.Locals.RemoveItem("delivery-" + Type);
        // A full reload with forceLoad restarts the grid without the removed layout; the route is
        // chosen by Type.
        _navigationManager!.NavigateTo(Type == DeliveryDocumentType.DeliveryOrder ? "delivery-orders" : "delivery-documents", forceLoad: true);
    }

    public async Task DownloadPdf()
    {
        if (_selectedRow == null)
        {
            _messgae = Captions.No_item_selected;
            PopupInformation = true;
            return;
        }

        // The loading panel stays visible until a template is found and the PDF is handed to the
        // browser.
        _loadingComponent!.ShowLoadingPanel(string.Format(Messages.Generating_a_pdf_for_0, _selectedRow.Number));

        var templates = await _clientProvider!.Provide<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto
        {
            DataTypes = new List<ReportDataType> { ReportDataType.DeliveryDocument },
            IncludeAllDataTypes = false,
            IncludeRemoved = false
        });

        // Prefers the default template, then the lowest Priority; e.g. with no default and
        // priorities 3 and 1, the priority 1 template is used.
        var controlTemplate = templates.FirstOrDefault(x => x.IsDefault) ?? templates.OrderBy(x => x.Priority).FirstOrDefault() ?? templates.FirstOrDefault();

        if (controlTemplate is null)
        {
            _loadingComponent!.HideLoadingPanel();
            _messgae = ErrorMessages.There_is_no_template_for_the_selected_document;
            PopupInformation = true;
            return;
        }

        var result = await _clientProvider!.Provide<IReportTemplateClient>().PrepareGenerateReport(controlTemplate!.Id,
            new List<long> { _selectedRow.Id });

        // Passes the generated bytes to the page's downloadFromByteArray script, naming the file
        // after the document number.
        await _jsRuntime!.InvokeVoidAsync("downloadFromByteArray", new
        {
            ByteArray = result,
            FileName = _selectedRow.Number + ".pdf",
            ContentType = "application/pdf"
        });

        // The panel is hidden here on the success path, and an exception above leaves it
        // showing.
        _loadingComponent!.HideLoadingPanel();
    }

    private async Task RefreshView()
    {
        // Refresh makes the grid call LoadData again before the toast confirms it.
        await grid!.Refresh();

        _toastService!.ShowToast(Messages.The_data_has_been_refreshed, ToastLevel.Info);
    }

}
