/*
 * Manages the editable list of positions on a delivery document in a DevExpress grid, which reads
 * a local list through LoadData. For an existing document the positions are fetched once from the
 * delivery client; for a new one the list starts empty and lives only in memory. Rows are added,
 * edited and deleted locally, either one at a time through the edit form checked by
 * HandleValidationRequested, or in bulk from an .xlsx file that LoadFiles parses and AddPositions
 * resolves through the material client. The grid layout is kept in local storage, and GetPositions
 * hands the final list to the caller.
 */
using System.Linq.Expressions;
using System.Net.Http;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Components.Material;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;
using Grid = ZalmeMex.Web.Models.Grid;

namespace ZalmeMex.Web.Components.Delivery;

public partial class DeliveryDocumentPositions
{
    #region zmienne

    #region komponenty i usługi

    [Inject] private StorageFactory _storageFactory { get; set; } = null!;
    [Inject] private ClientProvider _clientProvider { get; set; } = null!;
    [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;

    private DxDataGrid<DeliveryDocumentPositionDto> _grid = null!;
    private DxPopup _materialPopup = null!;
    private Toast _toast = null!;
    private EditContext _editContext = null!;
    private ValidationMessageStore messageStore = null!;

    #endregion

    #region parametry

    [CascadingParameter] private RequestHandler _requestHandler { get; init; } = null!;

    [Parameter] public long DocumentId { get; set; }

    [Parameter] public DocumentStatus DocumentStatus { get; set; }

    [Parameter] public DeliveryDocumentType Type { get; set; }

    #endregion

    #region kaskady

    [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get; init; } = null!;

    [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; } = null!;

    [CascadingParameter] private UserDto _user { get; init; } = null!;

    #endregion

    #region listy

    private DataGridFilteringMode _filteringMode { get; set; } = DataGridFilteringMode.Contains;
    /// <summary>
    /// Working list shown by the grid; edits, deletions and imports change only this list, and
    /// GetPositions returns it.
    /// </summary>
    private IList<DeliveryDocumentPositionDto> _dataSource = new List<DeliveryDocumentPositionDto>();

    /// <summary>
    /// Staging list for an import; it replaces _dataSource only when every row of the file resolved
    /// without error.
    /// </summary>
    private IList<DeliveryDocumentPositionDto> _tempDataSource = new List<DeliveryDocumentPositionDto>();

    private ICollection<MaterialDto> _materials = new List<MaterialDto>();

    /// <summary>
    /// Rows added by hand or by import while an existing document (DocumentId not 0) is open;
    /// GetPositions uses it to reset their local Ids.
    /// </summary>
    private readonly List<DeliveryDocumentPositionDto> _addedDuringEdit = new();

    private int _maxAllowedFiles = 1;
    /// <summary>
    /// Rows parsed from the last uploaded spreadsheet, waiting for AddPositions.
    /// </summary>
    private IList<PositionXls> _positionsFromFile = new List<PositionXls>();
    private long _maxFileSize = 15_360L;
    private List<IBrowserFile> loadedFiles = new();
    private List<string> _errorList = new();
    #endregion

    private DeliveryDocumentPositionDto _selectedRow = new();
    private MaterialDto _currentMaterial = new();

    /// <summary>
    /// Guards the server fetch in LoadData so it runs once; later grid refreshes reuse the local
    /// list.
    /// </summary>
    private bool _dataNotLoaded = true;
    private bool _popupInformation { get; set; }
    private bool _popupVisible { get; set; }
    private bool _enabled { get; set; }
    private bool _showFilterRow;
    private bool _popupMaterials;
    private bool _popupUpload;
    private string? _messgae;

    private bool isLoading;
    private bool _summary;
    private bool _initUpload;
    private string? _uploadMessage;
    private string? _successSummary;

    #endregion

    protected override async Task OnInitializedAsync()
    {
        _editContext = new EditContext(_selectedRow);
        // Hooks the custom validation into the edit context; Dispose removes the handler again.
        _editContext.OnValidationRequested += HandleValidationRequested;
        messageStore = new ValidationMessageStore(_editContext);
    }

    private async Task OnDeleteClick()

    {
        // Id 0 marks the default empty row, so no real position is selected.
        if (_selectedRow.Id == 0)
        {
            _messgae = Captions.No_item_selected;
            _popupInformation = true;
            return;
        }

        // Positions can be removed only while the document is in the Initiated status; any other
        // status shows the message popup instead.
        if (DocumentStatus != DocumentStatus.Initiated)
        {
            _messgae = string.Format(ErrorMessages.CannotDeleteDocumentWithStatus0,
                DocumentStatus);
            _popupInformation = true;
            return;
        }

        // Removal touches only the local list; the refresh makes the grid call LoadData and show
        // the shortened list.
        _dataSource.Remove(_selectedRow);
        await _grid.Refresh();
    }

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

    private async Task OnAddNewClick()
    {
        _selectedRow = new DeliveryDocumentPositionDto();
        // Passing null opens the grid editor for a new row rather than an existing one.
        await _grid.StartRowEdit(null);
        if (!_enabled)
        {
            ChangeToolbarEnabled(true);
        }
    }

    private async Task<IEnumerable<DeliveryDocumentPositionDto>> LoadData(CancellationToken cancellationToken)
    {
        // A new document has nothing on the server yet, so the in-memory list is returned as it
        // is.
        if (DocumentId == 0)
        {
            return _dataSource;
        }

        // On the first call the visible fields come from the stored layout, or from the grid's
        // current layout when none has been saved.
        if (_selectedFields == null)
        {
            var layout = await _storageFactory.Locals.GetItem<string>("delivery-orders-positions")
                         ?? _grid.SaveLayout();
            _selectedFields = GetSelectedFields(layout);
        }

        if (_dataNotLoaded)
        {
            var data = await _requestHandler.GetResult(
                _clientProvider.Provide<IDeliveryDocumentClient>().Positions(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllDocuments = false,
                    Documents = new List<long>() { DocumentId },
                }));
            _dataSource = data.Item1.Items.ToList();
            _dataNotLoaded = false;
        }

        foreach (var position in _dataSource)
        {
            // The planned net value is recomputed on every load, for example 3 units at a net unit
            // price of 2.50 give 7.50.
            position.PlannedNetValue = position.PlannedQuantity * position.NetUnitPriceInCurrency;
        }

        return _dataSource;
    }


    // Event, który bedzie aktualizowal wartosci przy wyborze materialu
    private void SelectedMaterialChanged(MaterialDto material)
    {
        var qunatity = 1;
        // A material with Id 0 leaves the row unchanged and only closes the popup; a real one
        // fills material and unit and sets the planned quantity to 1.
        if (material.Id != 0)
        {
            _selectedRow.Material = material;
            _selectedRow.Unit = material.Unit;
            _selectedRow.PlannedQuantity = qunatity;
        }

        _materialPopup.CloseAsync();
    }

    private void ChangeToolbarEnabled(bool enabled)

    {
        _enabled = enabled;
        StateHasChanged();
    }

    /// <summary>
    /// Refreshes the grid only when the visible fields differ from the stored ones and a stored
    /// layout existed, then saves the new layout under the same key that LoadData and
    /// OnLayoutRestoring read.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        var prevLayout = GetSelectedFields(await _storageFactory.Locals.GetItem<string>("delivery-orders-positions"));
        var layout = dataGridLayout.SaveLayout();
        _selectedFields = GetSelectedFields(layout);
        if (!prevLayout.SequenceEqual(_selectedFields) && prevLayout.Length > 0)
        {
            await _grid.Refresh();
        }

        await _storageFactory.Locals.SetItem("delivery-orders-positions", layout);
    }


    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        // load saved grid layout
        var layout = await _storageFactory.Locals.GetItem<string>("delivery-orders-positions");
        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);
        }
    }


    //filtrowanie kolumn
    private string[]? _selectedFields;

    /// <summary>
    /// A null layout yields an empty array; otherwise surrounding quote characters are trimmed
    /// before the text is deserialized into a Grid and turned into an array of field names.
    /// </summary>
    private string[] GetSelectedFields(string? layout)
    {
        if (layout == null)
        {
            return Array.Empty<string>();
        }

        return JsonConvert.DeserializeObject<Grid>(layout.Trim('"'))!.ToArray();
    }

    private void HandleValidationRequested(object? sender, ValidationRequestedEventArgs args)
    {
        // Messages from the previous submit are cleared first, otherwise fields already corrected
        // would still show errors.
        messageStore.Clear();

        // Materiał jest wymagany
        if (_selectedRow.Material == null)
        {
            messageStore.Add(() => _selectedRow.Material, ErrorMessages.Material_is_requierd);
        }
        // Jednostka miary jest wymagana
        if (_selectedRow.Unit == null)
        {
            messageStore.Add(() => _selectedRow.Unit, ErrorMessages.A_unit_of_measure_is_required);
        }

        // Zero and negative quantities are both rejected.
        if (_selectedRow.Quantity <= 0)
        {
            messageStore.Add(() => _selectedRow.Quantity, ErrorMessages.The_quantity_must_be_greater_than_zero);
        }

        if (_selectedRow.TaxRate == null)
        {
            messageStore.Add(() => _selectedRow.TaxRate, ErrorMessages.A_VAT_rate_is_required);
        }
        }

    public void Dispose()
    {
        _editContext.OnValidationRequested -= HandleValidationRequested;
    }

    #region załączniki

    private async Task LoadFiles(InputFileChangeEventArgs e)
    {
        // Resets the browser-side progress bar before a new file is read.
        await _jsRuntime.InvokeVoidAsync("setProgress", 0);
        isLoading = true;
        loadedFiles.Clear();

        foreach (var file in e.GetMultipleFiles(_maxAllowedFiles))
        {
            // The ending is compared as written, so only names ending in lowercase .xlsx pass, and
            // a wrong file stops the load with an error toast.
            if (!file.Name.EndsWith(".xlsx"))
            {
                _toast.ShowToast(ErrorMessages.WrongFileFormat, ToastLevel.Error);
                return;
            }

            // The read stream is capped at 512000 bytes and copied into memory, then rewound so
            // the mapper reads the workbook from its start.
            using var stream = file.OpenReadStream(512000);
            var ms = new MemoryStream();
            await stream.CopyToAsync(ms);
            ms.Position = 0;

            var mapper = new Mapper(ms);
            // Spreadsheet columns are bound to PositionXls properties by their exact header
            // captions.
            mapper.Map<PositionXls>("Kod", x => x.Code);
            mapper.Map<PositionXls>("Ilość", x => x.Quantity);
            mapper.Map<PositionXls>("Cena jednostkowa", x => x.NetUnitPirce);
            mapper.Map<PositionXls>("Długość", x => x.Lenght);
            mapper.Map<PositionXls>("Uwagi", x => x.Remarks);

            // Each upload replaces the previously parsed rows instead of adding to them.
            _positionsFromFile = mapper.Take<PositionXls>()
                .Select(x => x.Value)
                .ToList();
        }
    }

    private void ResetImport()
    {
        // Hides the import summary and progress and drops the parsed rows, so the next import
        // starts from a new file.
        _summary = false;
        _initUpload = false;
        _positionsFromFile = new List<PositionXls>();
    }

    private async Task AddPositions()
    {
        _successSummary = null;
        _errorList = new List<string>();
        _tempDataSource = new List<DeliveryDocumentPositionDto>();
        // An import with no parsed rows stops here with an error toast.
        if (_positionsFromFile == null || !_positionsFromFile.Any())
        {
            _toast.ShowToast(ErrorMessages.File_is_missing_or_empty, ToastLevel.Error);
            return;
        }

        _initUpload = true;
        var percentPoint = 100M / _positionsFromFile!.Count * 100M;
        var calculatePercentages = 0M;
        var countPositions = 0;
        var countError = 0;
        foreach (var position in _positionsFromFile!.Where(x => x != null))
        {
            _uploadMessage = string.Format(Captions.Adding_position_with_material_0,
                position.Code);
            // The code is searched both as reference and as external reference; Item2 being true
            // is taken below as a found material.
            var material = await _requestHandler.GetResult(
                _clientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
                {
                    ThrowException = true,
                    FilterList = new List<string>() { position.Code, position.Code },
                    SearchExternalReference = true,
                    SearchReference = true,
                    Filter = position.Code
                }));

            if (material is { Item2: true })
            {
                // A material whose owner is not the current user's supplier is counted as an error
                // and skipped.
                if (material.Item1?.Owner?.Id != _user.Supplier.Id)
                {
                    _uploadMessage = string.Format(ErrorMessages.You_are_not_the_owner_of_the_material_0,
                        position.Code);
                    _errorList.Add(_uploadMessage);
                    countError++;
                    continue;
                }

                calculatePercentages += percentPoint;
                _uploadMessage = string.Format(Messages.Material_0_added_successfully,
                    position.Code);

                await _jsRuntime.InvokeVoidAsync("setProgress", calculatePercentages);
                countPositions++;

                // Local Ids are numbered from 1 within the import: on an empty list Max over the
                // nullable Id returns null, so the first row gets 0 + 1 = 1, the next 2, and so
                // on.
                _tempDataSource.Add(new DeliveryDocumentPositionDto
                {
                    Id = (_tempDataSource.Max(x => x?.Id) ?? 0) + 1,
                    Material = material.Item1!,
                    Unit = material.Item1!.Unit,
                    PlannedQuantity = position.Quantity,
                    NetUnitPriceInCurrency = position.NetUnitPirce,
                    Length = position.Lenght,
                    Remarks = position.Remarks
                });
            }
            else
            {
                _errorList.Add(string.Format(ErrorMessages.MaterialWithReference0DoesNotExist,
                    position.Code));
                countError++;
            }
        }

        _initUpload = false;
        // Only an error-free import is applied, and it replaces the grid list as a whole rather
        // than appending to it; with any error the list stays as it was and only the error list is
        // shown.
        if (countError == 0)
        {
            _dataSource = _tempDataSource;
            if (DocumentId != 0)
            {
                // For an existing document the imported rows are remembered so GetPositions can
                // give them Id 0.
                _addedDuringEdit.AddRange(_tempDataSource);
            }
            _successSummary = string.Format(Messages._0_positions_have_been_added_correctly_1_failed, countPositions,
                countError);
        }

        _summary = true;
        await _grid.Refresh();
    }

    #endregion

    #region Add, edit, cancelupdate deliveredPosition

    private async Task OnCancelButtonClick()
    {
        // Discards the open row edit without touching the list.
        await _grid.CancelRowEdit();
    }

    // Wyslanie nowego lub zmienionego rekordu
    private async Task HandleValidSubmit()
    {
        // Id 0 means a new row, which gets the next Id after the current maximum, e.g. existing
        // Ids 1, 2 and 5 give 6; an empty list gives 1, since Max on it would throw.
        if (_selectedRow.Id == 0)
        {
            _selectedRow.PlannedNetValue = _selectedRow.PlannedQuantity * _selectedRow.NetUnitPriceInCurrency;

            if (_dataSource.Any())
            {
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
            // An edited row is found by its Id and removed, then added back below so the list
            // holds the edited object.
            _dataSource.Remove(_dataSource.FirstOrDefault(x => x.Id == _selectedRow.Id)!);
        }

        _selectedRow.PlannedNetValue = _selectedRow.PlannedQuantity * _selectedRow.NetUnitPriceInCurrency;
        _dataSource.Add(_selectedRow);
        // Sorting by Id keeps new rows at the end and edited rows in their old place.
        _dataSource = _dataSource.OrderBy(x => x.Id).ToList();

        await _grid.Refresh();
        // The editor is closed only after the grid has reloaded the updated list.
        await _grid.CancelRowEdit();
        StateHasChanged();
    }
    #endregion

    #region metoda dla widoku Customer
    /// <summary>
    /// Metoda zwracająca pozycje znajdujących się na formularzu.
    /// Jest ona wykorzystywana w przypadku widoku klienta. Edycja dodanej pozycji nie trafia do listy aktualizacyjnej i spozyca
    /// ID 
    /// </summary>
    public IList<DeliveryDocumentPositionDto> GetPositions()
    {
        // Rows added during this edit get Id 0 so the caller can tell them from stored positions;
        // the row objects themselves are changed, so the grid's rows carry Id 0 afterwards too.
        foreach (var pos in _dataSource)
        {
            if (_addedDuringEdit.FirstOrDefault(x => x.Id == pos.Id) is not null)
            {
                pos.Id = 0;
            }
        }

        return _dataSource;
    }

    #endregion

    #region Download template dialog

    private async Task DownloadTemplate()
    {
        // Delegates the template download to a browser-side JavaScript function.
        await _jsRuntime.InvokeVoidAsync("downloadPositionsTemplate");
    }

    #endregion
}
