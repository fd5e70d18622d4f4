/*
 * Shows a shipping document's positions in a DevExpress data grid and lets the user add, edit and
 * delete them in memory, or import them from an .xlsx sheet. An existing document (non-zero
 * DocumentId) has its positions fetched once through IShippingDocumentClient; all later edits
 * change only the local _dataSource list, which LoadData hands back to the grid on every refresh.
 * Add, edit, delete and import in the toolbar are enabled only while DocumentStatus is New. Rows
 * added to an existing document are tracked, and GetPositions resets their temporary Ids to 0
 * before returning the list. The grid layout is saved to and restored from browser local storage
 * under "shipping-orders-positions".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
#pragma warning disable BL0005
namespace ZalmeMex.Web.Components.Shipping;

public class ShippingDocumentPositions : ComponentBase
{
    [Inject] private StorageFactory _storageFactory { get; set; } = null!;
    [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;
    [Inject] private ClientProvider _clientProvider { get; set; } = null!;
    [Parameter] public long DocumentId { get; set; }
    private int _maxAllowedFiles = 1;
    /// <summary>
    /// Rows read from the uploaded sheet by LoadFiles, waiting for AddPositions to resolve their
    /// materials; ResetImport empties it when the import popup closes.
    /// </summary>
    private IList<PositionXls> _positionsFromFile = new List<PositionXls>();
    private long _maxFileSize = 15360;
    private bool _popupInformation { get; set; }
    private List<IBrowserFile> loadedFiles = new List<IBrowserFile>();
    private List<string> _errorList = new List<string>();
    /// <summary>
    /// The row shared by grid selection, the edit form and custom validation; an Id of 0 marks a
    /// row not yet saved to the list, which the delete and edit buttons treat as no selection.
    /// </summary>
    private ShippingDocumentPositionDto _selectedRow = new ShippingDocumentPositionDto();
    private MaterialDto _currentMaterial = new MaterialDto();
    private bool _popupVisible { get; set; }
    private DataGridFilteringMode _filteringMode { get; set; } = DataGridFilteringMode.Contains;
    /// <summary>
    /// The in-memory list the grid displays; LoadData returns it, and every edit, delete and import
    /// changes it instead of calling the server.
    /// </summary>
    private IList<ShippingDocumentPositionDto> _dataSource = new List<ShippingDocumentPositionDto>();
    /// <summary>
    /// Staging list for an import; it replaces _dataSource only when every sheet row succeeds.
    /// </summary>
    private IList<ShippingDocumentPositionDto> _tempDataSource = new List<ShippingDocumentPositionDto>();
    private ICollection<MaterialDto> _materials = new List<MaterialDto>();
    /// <summary>
    /// Positions given local Ids while editing an existing document; GetPositions uses it to reset
    /// those Ids to 0.
    /// </summary>
    private List<ShippingDocumentPositionDto> _addedDuringEdit = new List<ShippingDocumentPositionDto>();
    /// <summary>
    /// Stays true until the first server fetch, so later grid refreshes reuse _dataSource and keep
    /// local edits.
    /// </summary>
    private bool _dataNotLoaded = true;
    [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get; init; } = null!;
    [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; } = null!;


    private bool _enabled { get; set; } = false;
    private bool _popupServiceItems { get; set; }
    [CascadingParameter] private RequestHandler _requestHandler { get; init; } = null!;
    [CascadingParameter] private UserDto _user { get; init; } = null!;

    [Parameter] public DocumentStatus DocumentStatus { get; set; }

    /// <summary>
    /// The EditContext is built once over the initial _selectedRow, and the custom validation
    /// handler is attached before any form is shown.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _editContext = new EditContext(_selectedRow);
        _editContext.OnValidationRequested += HandleValidationRequested;
        messageStore = new ValidationMessageStore(_editContext);
    }

    /// <summary>
    /// Deletes only from the local list, and only when a saved row is selected and the document is
    /// still New; otherwise the information popup explains why.
    /// </summary>
    private async Task OnDeleteClick()
    {
        if (_selectedRow.Id == 0)
        {
            _messgae = Captions.No_item_selected;
            _popupInformation = true;
            return;
        }

        if (DocumentStatus != DocumentStatus.New)
        {
            _messgae = string.Format(ErrorMessages.CannotDeleteDocumentWithStatus0, DocumentStatus);
            _popupInformation = true;
            return;
        }

        // Removal is by reference, so it works because the grid's SelectedDataItemChanged stores
        // the same object that is in _dataSource.
        _dataSource.Remove(_selectedRow);
        await _grid.Refresh();
    }

    /// <summary>
    /// Status is not checked here; the toolbar item that calls this is enabled only for New
    /// documents.
    /// </summary>
    private async Task OnEditClick()
    {
        if (_selectedRow.Id == 0)
        {
            _messgae = Captions.No_item_selected;
            _popupInformation = true;
            return;
        }

        await _grid.StartRowEdit(_selectedRow);
    }

    /// <summary>
    /// Replaces the selection with a fresh object whose Id is 0, so the form starts empty and
    /// HandleValidSubmit treats it as a new row.
    /// </summary>
    private async Task OnAddNewClick()
    {
        _selectedRow = new();
        await _grid.StartRowEdit(null);
        if (!_enabled)
        {
            ChangeToolbarEnabled(true);
        }
    }

    /// <summary>
    /// Data callback for the grid. When DocumentId is 0 the list lives only in memory, so no server
    /// call is made.
    /// </summary>
    private async Task<IEnumerable<ShippingDocumentPositionDto>> LoadData(CancellationToken cancellationToken)
    {
        if (DocumentId == 0)
        {
           return _dataSource;
        }
        // On the first call the visible field names are taken from the stored layout, or from the
        // grid's current layout when nothing is stored yet.
        if (_selectedFields == null)
        {
            string layout = await _storageFactory.Locals.GetItem<string>("shipping-orders-positions") ?? _grid.SaveLayout();
            var fields = GetSelectedFields(layout);
            _selectedFields = fields;
        }
        // Positions are fetched once. The second tuple item, the flag the import treats as
        // success, is discarded here.
        if (_dataNotLoaded)
        {
            (_dataSource, _) = await _requestHandler.GetResult(_clientProvider.Provide<IShippingDocumentClient>().Positions(DocumentId));
            _dataNotLoaded = false;
        }

        return _dataSource;

    }

    /// <summary>
    /// Callback from the materials popup. A material with Id 0 is ignored; otherwise the row takes
    /// the material, the cascaded unit with the same Id (null if none matches) and a quantity of 1.
    /// </summary>
    private void SelectedMaterialChanged(MaterialDto material)
    {
        const int value = 1;
        if (material.Id != 0)
        {
            _selectedRow.Material = material;
            _selectedRow.Unit = _units.FirstOrDefault(x => x.Id == material.Unit.Id);
            _selectedRow.PlannedQuantity = value;
        }

        // The popup closes whether or not a material was taken; the returned task is not awaited.
        _materialPopup.CloseAsync();
    }

    /// <summary>
    /// Sets the flag and forces a re-render so the toolbar state is redrawn.
    /// </summary>
    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }

    DxPopup _materialPopup = null!;
    DxDataGrid<ShippingDocumentPositionDto> _grid = null!;

    bool _showFilterRow;
    bool _popupMaterials;
    bool _popupUpload;
    string _messgae = null!;

    /// <summary>
    /// Runs when the user changes the grid layout. Writes the layout to local storage, then
    /// compares field lists and refreshes the grid only when the fields differ and the earlier list
    /// was non-empty.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        string layout =  dataGridLayout.SaveLayout();
        await _storageFactory.Locals.SetItem("shipping-orders-positions", layout);
        var oldLayout = await _storageFactory.Locals.GetItem<string>("shipping-orders-positions");
        var oldFields = GetSelectedFields(oldLayout);
        _selectedFields = GetSelectedFields(layout);
        if (!oldFields.SequenceEqual(_selectedFields) && oldFields.Length != 0)
        {
            await _grid.Refresh();
        }
        await _storageFactory.Locals.SetItem("shipping-orders-positions", layout);
    }
    
    /// <summary>
    /// Runs when the grid restores its layout; with nothing stored the grid keeps its default
    /// layout.
    /// </summary>
    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        var layout = await _storageFactory.Locals.GetItem<string>("shipping-orders-positions");
        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);
        }
    }

    #region GridLayout

    /// <summary>
    /// The layout string may be stored with surrounding double quotes, so they are trimmed before
    /// it is deserialized as Grid and turned into a string array. A null layout gives an empty
    /// array.
    /// </summary>
    private string[] GetSelectedFields(string? layout)
    {
        return layout != null ? JsonConvert.DeserializeObject<Grid>(layout.Trim('\"'))!.ToArray() : new string[]{};
    }

    #endregion

    #region EditForm

    EditContext _editContext = null!;
    ValidationMessageStore messageStore = null!;

    /// <summary>
    /// Raised by EditContext.Validate when the form is submitted; any message left in the store
    /// stops OnValidSubmit from running. It checks whatever object _selectedRow currently refers
    /// to, not the model the EditContext was created with.
    /// </summary>
    private void HandleValidationRequested(object? sender, ValidationRequestedEventArgs args)
    {
        messageStore.Clear();

        // Custom validation
        if (_selectedRow.Material == null)
        {
            // The field is identified from this expression, so it must name the same property as
            // the editor's ValueExpression for the ValidationMessage to show it.
            messageStore.Add(() => _selectedRow.Material!, ErrorMessages.Material_is_requierd);
        }

        if (_selectedRow.Unit == null)
        {
            messageStore.Add(() => _selectedRow.Unit!, ErrorMessages.A_unit_of_measure_is_required);
        }

        // A quantity of 0 passes the spin editor's MinValue but is rejected here. A null quantity
        // compares false and adds no message.
        if (_selectedRow.PlannedQuantity <= 0)
        {
            messageStore.Add(() => _selectedRow.PlannedQuantity!, ErrorMessages.The_quantity_must_be_greater_than_zero);
        }
    }

    /// <summary>
    /// Detaches the handler attached in OnInitializedAsync.
    /// </summary>
    public void Dispose()
    {
        _editContext.OnValidationRequested -= HandleValidationRequested;
    }

    #endregion

    /// <summary>
    /// Saves the form into the local list. A new row (Id 0) gets the next Id after the current
    /// maximum, or 1 for an empty list; an existing row replaces the list entry with the same Id.
    /// </summary>
    private async Task HandleValidSubmit()
    {
        if (_selectedRow.Id == 0)
        {
            if (_dataSource.Any())
            {
                // For example, Ids 1, 2 and 5 give the new row Id 6. On an existing document the
                // row is also tracked so GetPositions can reset its Id.
                _selectedRow.Id = _dataSource.Max(x => x.Id) + 1;
                if (DocumentId != 0)
                {
                    _addedDuringEdit.Add(_selectedRow);
                }
            }
            else
            {
                _selectedRow.Id = 1;
                if (DocumentId != 0)
                {
                    _addedDuringEdit.Add(_selectedRow);
                }
            }
        }
        else
        {
            // The old entry is found by Id, not by reference, because the edited object may be a
            // different instance from the one in the list.
            _dataSource.Remove(_dataSource.FirstOrDefault(x => x.Id == _selectedRow.Id));
        }

        _dataSource.Add(_selectedRow);
        // Sorting makes a new list, so _dataSource stops pointing at the list LoadData returned
        // earlier.
        _dataSource = _dataSource.OrderBy(x => x.Id).ToList();

        // The grid is refreshed before the edit is cancelled so it closes the form on the updated
        // data.
        await _grid.Refresh();
        await _grid.CancelRowEdit();
        StateHasChanged();
    }

    private async Task OnCancelButtonClick()
    {
        await _grid.CancelRowEdit();
    }

    /// <summary>
    /// Returns the in-memory positions for the caller to save. Every position whose Id matches one
    /// added during the edit of an existing document gets Id 0; the objects themselves are changed,
    /// not copies.
    /// </summary>
    public IList<ShippingDocumentPositionDto> GetPositions()
    {
        foreach (var pos in _dataSource)
        {
            if (_addedDuringEdit.FirstOrDefault(x => x.Id == pos.Id) != null)
            {
                pos.Id = 0;
            }
        }

        return _dataSource;
    }

    /// <summary>
    /// Calls a JavaScript function "downloadPositionsTemplate" on the page to deliver the import
    /// template.
    /// </summary>
    private async Task DownloadTemplate()
    {
        await _jsRuntime.InvokeVoidAsync("downloadPositionsTemplate");
    }

    /// <summary>
    /// Reads the chosen workbook into _positionsFromFile. Progress is reset to 0 and the previous
    /// file list cleared first.
    /// </summary>
    private async Task LoadFiles(InputFileChangeEventArgs e)
    {
        await _jsRuntime.InvokeVoidAsync("setProgress", 0);
        isLoading = true;
        loadedFiles.Clear();

        // GetMultipleFiles throws when more files are chosen than _maxAllowedFiles, which is 1.
        foreach (var file in e.GetMultipleFiles(_maxAllowedFiles))
        {
            // The extension check is case-sensitive, so a name ending in ".XLSX" is rejected with
            // a toast and no rows are read.
            if (!file.Name.EndsWith(".xlsx"))
            {
                _toast.ShowToast(ErrorMessages.WrongFileFormat, ToastLevel.Error);
                return;
            }
            // OpenReadStream throws when the file is larger than 512000 bytes. The data is copied
            // into a MemoryStream and rewound so Npoi.Mapper can read the workbook from the start.
            using var stream = file.OpenReadStream(512000);
            var ms = new MemoryStream();
            await stream.CopyToAsync(ms);
            ms.Position = 0;

            // Sheet columns are mapped by header text, so the template headers must match these
            // strings exactly.
            var importer = new Mapper(ms);
            importer.Map<PositionXls>("Kod", x => x.Code);
            importer.Map<PositionXls>("Ilość", x => x.Quantity);
            importer.Map<PositionXls>("Cena jednostkowa", x => x.NetUnitPirce);
            importer.Map<PositionXls>("Długość", x => x.Lenght);
            importer.Map<PositionXls>("Uwagi", x => x.Remarks);

            // Rows are taken from the sheet at index 0, and only the mapped values are kept. Each
            // file replaces the previous result.
            _positionsFromFile = importer.Take<PositionXls>(0, 10).Select(x => x.Value).ToList();
        }
    }

    /// <summary>
    /// Turns the parsed sheet rows into grid positions. Each code is looked up as a material, the
    /// current user's supplier must own it, and valid rows are staged in _tempDataSource. Nothing
    /// reaches the grid unless every row succeeds.
    /// </summary>
    private async Task AddPositions()
    {
        _successSummary = null;
        _errorList = new List<string>();
        _tempDataSource = new List<ShippingDocumentPositionDto>();
        // Without parsed rows a toast is shown and the popup stays in its upload state.
        if (_positionsFromFile == null || !_positionsFromFile.Any())
        {
            _toast.ShowToast(ErrorMessages.File_is_missing_or_empty, ToastLevel.Error);
            return;
        }
        _initUpload = true;
        // Progress step per row; value grows by it for each material added and is sent to the
        // page's setProgress function.
        decimal percent = (100 / (decimal)_positionsFromFile.Count) * 100;
        decimal value = 0;
        int added = 0;
        int failed = 0;
        // Null rows are skipped and counted neither as added nor as failed.
        foreach (var a in _positionsFromFile.Where(x => x != null))
        {
            _uploadMessage = string.Format(Captions.Adding_position_with_material_0, a.Code);
            // The same code is sent as filter and in the filter list, with reference and external
            // reference search on; the second tuple item tells whether a material came back.
            var material = await _requestHandler.GetResult(_clientProvider.Provide<IMaterialClient>().Single(new() { ThrowException = true, FilterList = new List<string> { a.Code, a.Code }, SearchExternalReference = true, SearchReference = true, Filter = a.Code}));
            if (!material.Item2)
            {
                _errorList.Add(string.Format(ErrorMessages.MaterialWithReference0DoesNotExist, a.Code));
                failed++;
                continue;
            }
            // A null material or owner gives a null Id, which never equals the supplier Id, so the
            // row fails. A row that passes therefore has a non-null material for the lines below.
            if (material.Item1?.Owner?.Id != _user.Supplier.Id)
            {
                _uploadMessage = string.Format(ErrorMessages.You_are_not_the_owner_of_the_material_0, a.Code);
                _errorList.Add(_uploadMessage);
                failed++;
                continue;
            }
            value += percent;
            _uploadMessage = string.Format(Messages.Material_0_added_successfully, a.Code);
            await _jsRuntime.InvokeVoidAsync("setProgress", value);
            added++;
            // Ids count from 1 within the import: Max over an empty list of nullable Ids is null,
            // so the first row gets 0 + 1 = 1, the second 2, and so on.
            _tempDataSource.Add(new ShippingDocumentPositionDto
            {
                Id = (_tempDataSource.Max(x => x?.Id) ?? 0) + 1,
                Material = material.Item1,
                Unit = material.Item1.Unit,
                PlannedQuantity = a.Quantity,
                Length = a.Lenght,
                Remarks = a.Remarks,
                NetUnitPriceInCurrency = a.NetUnitPirce
            });
        }
        _initUpload = false;
        // With any failure the staged rows are dropped, _dataSource is left unchanged and only the
        // error list is shown. With none, the imported rows replace all existing positions instead
        // of being appended.
        if (failed == 0)
        {
            _dataSource = _tempDataSource;
            if (DocumentId != 0)
            {
                // On an existing document the imported rows count as added during the edit, so
                // GetPositions will reset their Ids.
                _addedDuringEdit.AddRange(_tempDataSource);
            }
            _successSummary = string.Format(Messages._0_positions_have_been_added_correctly_1_failed, added, failed);
        }
        
        // Switches the popup body to the summary view whether or not the import was applied.
        _summary = true;
        await _grid.Refresh();
    }

    bool isLoading = false;
    bool _summary = false;
    string _uploadMessage = null!;
    bool _initUpload = false;
    string _successSummary = null!;
    Toast _toast = null!;

    /// <summary>
    /// Called when the import popup closes, returning it to the file-selection state. Error list
    /// and success text stay until the next AddPositions clears them.
    /// </summary>
    void ResetImport()
    {
        _summary = false;
        _initUpload = false;
        _positionsFromFile = new List<PositionXls>();
    }

    /// <summary>
    /// Visible field names from the saved grid layout; null until LoadData first runs.
    /// </summary>
    string[] _selectedFields = null!;

    #region Layout

    /// <summary>
    /// Hand-written render tree. Sequence numbers are fixed per call site, as Blazor's diffing
    /// expects, so a new frame needs its own unused number rather than a shifted one.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The grid pulls rows through LoadData, and its SelectedDataItemChanged callback keeps
        // _selectedRow pointing at the clicked row object.
        builder.OpenComponent<DxDataGrid<ShippingDocumentPositionDto>>(0);
        builder.AddAttribute(1, "DataAsync", new Func<CancellationToken, Task<IEnumerable<ShippingDocumentPositionDto>>>(LoadData));
        builder.AddAttribute(2, "ShowFilterRow", _showFilterRow);
        builder.AddAttribute(3, "LayoutRestoring", new Action<IDataGridLayout>(OnLayoutRestoring));
        builder.AddAttribute(4, "LayoutChanged", new Action<IDataGridLayout>(OnLayoutChanged));
        builder.AddAttribute(5, "SelectedDataItem", _selectedRow);
        builder.AddAttribute(6, "SelectedDataItemChanged", new Action<ShippingDocumentPositionDto>(value => _selectedRow = value));
        builder.AddAttribute(7, "HeaderTemplate", (RenderFragment)RenderToolbar);
        builder.AddAttribute(40, "Columns", (RenderFragment)RenderColumns);
        builder.AddAttribute(59, "TotalSummary", (RenderFragment)RenderTotalSummary);
        // The edit form uses this component's own EditContext, not the row object the grid passes
        // to the template.
        builder.AddAttribute(69, "EditFormTemplate", (RenderFragment<ShippingDocumentPositionDto>)RenderEditForm);
        builder.AddComponentReferenceCapture(140, value => _grid = (DxDataGrid<ShippingDocumentPositionDto>)value);
        builder.CloseComponent();

        // Information popup; the delete and edit handlers set _messgae and _popupInformation to
        // show it.
        builder.OpenComponent<DxPopup>(142);
        builder.AddAttribute(143, "HeaderText", Captions.Information);
        builder.AddAttribute(144, "BodyText", _messgae);
        builder.AddAttribute(145, "Visible", _popupInformation);
        builder.AddAttribute(146, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupInformation = value));
        builder.CloseComponent();

        // Materials popup hosting MaterialsPartial; choosing a material there calls
        // SelectedMaterialChanged, and the reference capture gives that method the popup to close.
        builder.OpenComponent<DxPopup>(148);
        builder.AddAttribute(149, "HeaderText", Captions.Materials);
        builder.AddAttribute(150, "Width", "75%");
        builder.AddAttribute(151, "Visible", _popupMaterials);
        builder.AddAttribute(152, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupMaterials = value));
        builder.AddAttribute(153, "ChildContent", (RenderFragment)(popup =>
        {
            popup.OpenComponent<ZalmeMex.Web.Components.Material.MaterialsPartial>(154);
            popup.AddAttribute(155, "IsPopup", true);
            popup.AddAttribute(156, "MaterialChanged", EventCallback.Factory.Create<MaterialDto>(this, SelectedMaterialChanged));
            popup.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(157, value => _materialPopup = (DxPopup)value);
        builder.CloseComponent();

        // Import popup; closing it runs ResetImport, and its body and footer come from
        // RenderImportBody and RenderImportFooter.
        builder.OpenComponent<DxPopup>(159);
        builder.AddAttribute(160, "HeaderText", Captions.Adding_materials_from_file);
        builder.AddAttribute(161, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, ResetImport));
        builder.AddAttribute(162, "ShowFooter", true);
        builder.AddAttribute(163, "Visible", _popupUpload);
        builder.AddAttribute(164, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => _popupUpload = value));
        builder.AddAttribute(165, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)RenderImportBody);
        builder.AddAttribute(185, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)RenderImportFooter);
        builder.CloseComponent();
    }

    /// <summary>
    /// Toolbar above the grid. The add, edit, delete and import items are enabled only while the
    /// document status is New; the column chooser is always available.
    /// </summary>
    private void RenderToolbar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxToolbar>(8);
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(toolbar =>
        {
            toolbar.OpenComponent<DxToolbarItem>(10);
            toolbar.AddAttribute(11, "Text", Captions.Add);
            toolbar.AddAttribute(12, "BeginGroup", true);
            toolbar.AddAttribute(13, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnAddNewClick));
            toolbar.AddAttribute(14, "IconCssClass", "grid-toolbar-new icon");
            toolbar.AddAttribute(15, "Enabled", DocumentStatus == DocumentStatus.New);
            toolbar.CloseComponent();

            toolbar.OpenComponent<DxToolbarItem>(17);
            toolbar.AddAttribute(18, "Text", Captions.Edit);
            toolbar.AddAttribute(19, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnEditClick));
            toolbar.AddAttribute(20, "IconCssClass", "grid-toolbar-edit icon");
            toolbar.AddAttribute(21, "Enabled", DocumentStatus == DocumentStatus.New);
            toolbar.CloseComponent();

            toolbar.OpenComponent<DxToolbarItem>(23);
            toolbar.AddAttribute(24, "Text", Captions.Delete);
            toolbar.AddAttribute(25, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnDeleteClick));
            toolbar.AddAttribute(26, "IconCssClass", "grid-toolbar-delete icon");
            toolbar.AddAttribute(27, "Enabled", DocumentStatus == DocumentStatus.New);
            toolbar.CloseComponent();

            toolbar.OpenComponent<DxToolbarItem>(29);
            toolbar.AddAttribute(30, "BeginGroup", true);
            toolbar.AddAttribute(31, "Alignment", ToolbarItemAlignment.Right);
            toolbar.AddAttribute(32, "IconCssClass", "xls-icon icon");
            // Toggles the import popup rather than only opening it.
            toolbar.AddAttribute(33, "Click", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, () => { _popupUpload = !_popupUpload; }));
            toolbar.AddAttribute(34, "Text", Captions.ImportFromExcel);
            toolbar.AddAttribute(35, "Enabled", DocumentStatus == DocumentStatus.New);
            toolbar.CloseComponent();

            toolbar.OpenComponent<DxDataGridColumnChooserToolbarItem>(37);
            toolbar.AddAttribute(38, "Alignment", ToolbarItemAlignment.Right);
            toolbar.AddAttribute(39, "Text", Captions.Column_chooser);
            toolbar.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Columns are bound by dotted property paths on ShippingDocumentPositionDto; the material
    /// columns use _materials as combo data, and the unit column uses the cascaded units.
    /// </summary>
    private void RenderColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxDataGridComboBoxColumn<MaterialDto>>(41);
        builder.AddAttribute(42, "Field", "Material.Name");
        builder.AddAttribute(43, "Caption", Captions.Material);
        builder.AddAttribute(44, "Data", _materials);
        builder.CloseComponent();

        builder.OpenComponent<DxDataGridComboBoxColumn<MaterialDto>>(46);
        builder.AddAttribute(47, "Field", "Material.Reference");
        builder.AddAttribute(48, "Caption", Captions.Material_reference);
        builder.AddAttribute(49, "Data", _materials);
        builder.CloseComponent();

        builder.OpenComponent<DxDataGridColumn>(51);
        builder.AddAttribute(52, "Field", "PlannedQuantity");
        builder.AddAttribute(53, "Caption", Captions.Quantity);
        builder.CloseComponent();

        builder.OpenComponent<DxDataGridComboBoxColumn<MeasurementUnitDto>>(55);
        builder.AddAttribute(56, "Field", "Unit.Description");
        builder.AddAttribute(57, "Data", _units);
        builder.AddAttribute(58, "Caption", Captions.MeasurementUnit);
        builder.CloseComponent();
    }

    /// <summary>
    /// Footer totals: a count of rows through Material.Name and the sum of planned quantities.
    /// </summary>
    private void RenderTotalSummary(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxDataGridSummaryItem>(60);
        builder.AddAttribute(61, "SummaryType", SummaryItemType.Count);
        builder.AddAttribute(62, "Field", "Material.Name");
        builder.AddAttribute(63, "DisplayFormat", Captions.Number_of_items + " : {0}");
        builder.CloseComponent();

        builder.OpenComponent<DxDataGridSummaryItem>(65);
        builder.AddAttribute(66, "SummaryType", SummaryItemType.Sum);
        builder.AddAttribute(67, "Field", "PlannedQuantity");
        builder.AddAttribute(68, "DisplayFormat", Captions.Quantity + " : {0}");
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds the row edit form; submitting it runs EditContext validation first, so
    /// HandleValidSubmit is only reached when HandleValidationRequested added no messages.
    /// </summary>
    private RenderFragment RenderEditForm(ShippingDocumentPositionDto context) => builder =>
    {
        builder.OpenComponent<EditForm>(70);
        builder.AddAttribute(71, "EditContext", _editContext);
        builder.AddAttribute(72, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidSubmit));
        // The EditContext passed to the child content is ignored; the layout always binds to
        // _selectedRow.
        builder.AddAttribute(73, "ChildContent", (RenderFragment<EditContext>)(materialEdit => RenderFormLayout));
        builder.CloseComponent();
    };

    /// <summary>
    /// Form with material, planned quantity and unit editors plus a full-width row for the submit
    /// and cancel buttons.
    /// </summary>
    private void RenderFormLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(74);
        builder.AddAttribute(75, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<DxFormLayoutItem>(76);
            layout.AddAttribute(77, "Caption", Captions.Material);
            layout.AddAttribute(78, "Template", (RenderFragment<object>)(serviceItemTemplate => RenderMaterialEditor));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutItem>(93);
            layout.AddAttribute(94, "Caption", Captions.Planned_quantity);
            layout.AddAttribute(95, "Template", (RenderFragment<object>)(quantityTemplate => RenderPlannedQuantityEditor));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutItem>(110);
            layout.AddAttribute(111, "Caption", Captions.Unit);
            layout.AddAttribute(112, "Template", (RenderFragment<object>)(unitTemplate => RenderUnitEditor));
            layout.CloseComponent();

            layout.OpenComponent<DxFormLayoutItem>(126);
            layout.AddAttribute(127, "ColSpanMd", 12);
            layout.AddAttribute(128, "ChildContent", (RenderFragment<object>)RenderFormButtons);
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Material combo box bound to _selectedRow.Material, followed by its validation message.
    /// </summary>
    private void RenderMaterialEditor(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<MaterialDto, MaterialDto>>(79);
        builder.AddAttribute(80, "Data", _materials);
        builder.AddAttribute(81, "NullText", Captions.Select_material);
        builder.AddAttribute(82, "TextFieldName", "Name");
        builder.AddAttribute(83, "FilteringMode", _filteringMode);
        builder.AddAttribute(84, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        // Clicking the combo box toggles the materials popup, which sets material, unit and
        // quantity together through SelectedMaterialChanged.
        builder.AddAttribute(85, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _popupMaterials = !_popupMaterials; }));
        builder.AddAttribute(86, "Value", _selectedRow.Material);
        builder.AddAttribute(87, "ValueChanged", EventCallback.Factory.Create<MaterialDto>(this, value => _selectedRow.Material = value));
        // ValueExpression must name the same property as the validation lambda so the field
        // identifiers match.
        builder.AddAttribute(88, "ValueExpression", (Expression<Func<MaterialDto>>)(() => _selectedRow.Material!));
        builder.CloseComponent();

        builder.OpenComponent<ValidationMessage<MaterialDto>>(90);
        builder.AddAttribute(91, "For", (Expression<Func<MaterialDto>>)(() => _selectedRow.Material!));
        builder.CloseComponent();
    }

    /// <summary>
    /// Spin editor for the planned quantity, followed by its validation message.
    /// </summary>
    private void RenderPlannedQuantityEditor(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxSpinEdit<decimal?>>(96);
        builder.AddAttribute(97, "CssClass", "cw-320");
        builder.AddAttribute(98, "Increment", (decimal?)1);
        builder.AddAttribute(99, "MinValue", (decimal?)0);
        builder.AddAttribute(100, "NullText", "");
        // The quantity stays disabled until a unit is chosen, because the unit's precision sets
        // the display format.
        builder.AddAttribute(101, "Enabled", _selectedRow.Unit != null);
        // For example a unit with Precision 2 gives "n2", two decimal places; with no unit the
        // format is plain "n".
        builder.AddAttribute(102, "DisplayFormat", "n" + _selectedRow?.Unit?.Precision);
        builder.AddAttribute(103, "Value", _selectedRow!.PlannedQuantity);
        builder.AddAttribute(104, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => _selectedRow.PlannedQuantity = value));
        builder.AddAttribute(105, "ValueExpression", (Expression<Func<decimal?>>)(() => _selectedRow.PlannedQuantity));
        builder.CloseComponent();

        builder.OpenComponent<ValidationMessage<decimal?>>(107);
        builder.AddAttribute(108, "For", (Expression<Func<decimal?>>)(() => _selectedRow.PlannedQuantity));
        builder.CloseComponent();
    }

    /// <summary>
    /// Unit combo box over the cascaded units, bound to _selectedRow.Unit, followed by its
    /// validation message.
    /// </summary>
    private void RenderUnitEditor(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<MeasurementUnitDto, MeasurementUnitDto>>(113);
        builder.AddAttribute(114, "Data", _units);
        builder.AddAttribute(115, "NullText", Captions.Select_unit);
        builder.AddAttribute(116, "TextFieldName", "Description");
        builder.AddAttribute(117, "FilteringMode", _filteringMode);
        builder.AddAttribute(118, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(119, "Value", _selectedRow.Unit);
        builder.AddAttribute(120, "ValueChanged", EventCallback.Factory.Create<MeasurementUnitDto>(this, value => _selectedRow.Unit = value));
        builder.AddAttribute(121, "ValueExpression", (Expression<Func<MeasurementUnitDto>>)(() => _selectedRow.Unit!));
        builder.CloseComponent();

        builder.OpenComponent<ValidationMessage<MeasurementUnitDto>>(123);
        builder.AddAttribute(124, "For", (Expression<Func<MeasurementUnitDto>>)(() => _selectedRow.Unit!));
        builder.CloseComponent();
    }

    /// <summary>
    /// The primary button submits the surrounding EditForm; the link button cancels the grid edit
    /// without saving.
    /// </summary>
    private RenderFragment RenderFormButtons(object formLayoutContext) => builder =>
    {
        builder.OpenElement(129, "div");
        builder.AddAttribute(130, "class", "text-right");

        builder.OpenComponent<DxButton>(131);
        builder.AddAttribute(132, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddAttribute(133, "SubmitFormOnClick", true);
        // The caption follows the Id rule: 0 means a row not yet in the list, so it reads as
        // adding; otherwise as updating.
        builder.AddAttribute(134, "Text", _selectedRow.Id == 0 ? Captions.Add_position : Captions.Update_position);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(136);
        builder.AddAttribute(137, "RenderStyle", ButtonRenderStyle.Link);
        builder.AddAttribute(138, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancelButtonClick));
        builder.AddAttribute(139, "Text", Captions.Cancel);
        builder.CloseComponent();

        builder.CloseElement();
    };

    /// <summary>
    /// Import popup body with three states chosen by two flags: file selection, upload in progress
    /// (_initUpload) and summary (_summary).
    /// </summary>
    private RenderFragment RenderImportBody(IPopupElementInfo context) => builder =>
    {
        if (!_summary)
        {
            // Before upload: the file input parses the sheet through LoadFiles, and the button
            // starts AddPositions on the parsed rows.
            if (!_initUpload)
            {
                builder.OpenComponent<InputFile>(166);
                builder.AddAttribute(167, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFiles));
                builder.CloseComponent();

                builder.OpenComponent<DxButton>(169);
                builder.AddAttribute(170, "Text", Captions.Add_positions);
                builder.AddAttribute(171, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, AddPositions));
                builder.CloseComponent();
            }
            else
            {
                // During upload: fixed progress markup followed by the current row message and the
                // error list.
                builder.AddMarkupContent(172, "<div class=\"progress-holder\"><div class=\"semi-circle\"></div>\r\n                    <div class=\"left-block\"></div>\r\n                    <div class=\"right-block\"></div>\r\n                    <div class=\"mask\"><span>0%</span></div></div>\r\n                ");
                builder.OpenElement(173, "div");
                builder.AddAttribute(174, "style", "margin-right: auto; margin-left: auto");
                builder.AddContent(175, _uploadMessage);
                builder.CloseElement();

                builder.OpenElement(177, "div");
                builder.AddContent(178, _errorList);
                builder.CloseElement();
            }
        }
        else
        {
            // Summary: the success text, which is empty when any row failed, then each error on
            // its own line.
            builder.OpenElement(179, "div");
            builder.AddContent(180, _successSummary);
            builder.CloseElement();
            foreach (var error in _errorList)
            {
                builder.OpenElement(181, "div");
                builder.AddContent(182, error);
                builder.CloseElement();
            }
        }

        // The toast is rendered only outside the upload state, and its reference capture supplies
        // the _toast used by LoadFiles and AddPositions.
        if (!_initUpload)
        {
            builder.OpenComponent<Toast>(183);
            builder.AddComponentReferenceCapture(184, value => _toast = (Toast)value);
            builder.CloseComponent();
        }
    };

    /// <summary>
    /// Popup footer with a single button that downloads the import template through
    /// DownloadTemplate.
    /// </summary>
    private RenderFragment RenderImportFooter(IPopupElementInfo context) => builder =>
    {
        builder.OpenComponent<DxButton>(186);
        builder.AddAttribute(187, "CssClass", "popup-demo-events-button");
        builder.AddAttribute(188, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddAttribute(189, "Text", Captions.Download_template);
        builder.AddAttribute(190, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, DownloadTemplate));
        builder.CloseComponent();
    };

    #endregion
}
