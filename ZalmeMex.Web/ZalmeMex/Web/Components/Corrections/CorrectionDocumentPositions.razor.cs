/*
 * Code-behind for a Blazor component that keeps an in-memory list of correction document positions
 * in a DevExpress grid, lets the user add, edit and delete rows, and returns the list through
 * GetPositions. LoadData fills the list once: from the shipping document's positions when
 * CorrectionDocumentId is 0, otherwise from the stored correction positions, and marks every
 * loaded row as a base position. Edits run through an EditContext built on _selectedRow, checked
 * by HandleValidationRequested and committed by HandleValidSubmit, which assigns ids and re-sorts
 * the list. The grid layout is saved to and restored from local storage under a single key, and
 * the field list parsed from it is compared to decide when to refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using DevExpress.Blazor;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

using Newtonsoft.Json;

using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Corrections
{
    public partial class CorrectionDocumentPositions
    {
        private EditContext _editContext;
        private ValidationMessageStore messageStore;
        private DxDataGrid<CorrectionDocumentPositionDto> _grid;
        private bool _showFilterRow;
        /// <summary>
        /// Row being viewed or edited; a fresh DTO has Id 0, which the handlers below treat as
        /// "nothing selected" or "new row".
        /// </summary>
        private CorrectionDocumentPositionDto _selectedRow = new CorrectionDocumentPositionDto();

        private MaterialDto _currentMaterial = new MaterialDto();

        private DataGridFilteringMode _filteringMode { get; set; } = DataGridFilteringMode.Contains;
        /// <summary>
        /// Filled only in HandleValidSubmit, with new rows added while DocumentId is non-zero and
        /// the list already had entries.
        /// </summary>
        private List<CorrectionDocumentPositionDto> _addedDuringEdit = new List<CorrectionDocumentPositionDto>();

        private IList<CorrectionDocumentPositionDto> _dataSource = new List<CorrectionDocumentPositionDto>();

        private ICollection<MaterialDto> _materials = new List<MaterialDto>();
        /// <summary>
        /// Guards the one-time fetch in LoadData; once cleared, later grid reloads only return the
        /// local list.
        /// </summary>
        private bool _dataNotLoaded = true;
        private DxPopup _materialPopup;
        private bool _popupMaterials;
        private string _message;
        /// <summary>
        /// Field names parsed from the saved grid layout; null until LoadData or OnLayoutChanged
        /// first sets them.
        /// </summary>
        private string[] _selectedFields;

        [Parameter]
        public long DocumentId { get; set; }

        [Parameter]
        public long CorrectionDocumentId { get; set; }

        [Parameter]
        public CorrectionDocumentStatus DocumentStatus { get; set; }

        private bool _popupInformation { get; set; }
        private bool _popupVisible { get; set; }

        [Inject]
        private StorageFactory _storageFactory { get; set; }

        [Inject]
        private ClientProvider _clientProvider { get; set; }

        [CascadingParameter]
        private ICollection<TaxRateDto> _taxRates { get; init; }

        [CascadingParameter]
        private ICollection<MeasurementUnitDto> _units { get; init; }

        private bool _enabled { get; set; }
        private bool _popupServiceItems { get; set; }

        [CascadingParameter]
        private RequestHandler _requestHandler { get; init; }

        protected override async Task OnInitializedAsync()
        {
            // The message store is bound to this context so messages added during validation show
            // in the edit form; Dispose removes the handler.
            _editContext = new EditContext(_selectedRow);
            _editContext.OnValidationRequested += HandleValidationRequested;
            messageStore = new ValidationMessageStore(_editContext);
        }

        private async Task OnDeleteClick()
        {
            if (_selectedRow.Id == 0)
            {
                _message = Resources.Captions.No_item_selected;
                _popupInformation = true;
                return;
            }

            // Base rows can't be removed; validation lets them keep quantity 0 instead.
            if (_selectedRow.IsBasePosition)
            {
                _message = Resources.ErrorMessages.You_cannot_delete_an_item_originally_on_the_document_You_can_set_the_quantity_to_0;
                _popupInformation = true;
                return;
            }

            // Rows can be deleted only while the document is still Planned.
            if (DocumentStatus != CorrectionDocumentStatus.Planned)
            {
                _message = string.Format(Resources.ErrorMessages.CannotDeleteDocumentPositionWithStatus0, DocumentStatus);
                _popupInformation = true;
                return;
            }

            _dataSource.Remove(_selectedRow);

            await _grid.Refresh();
        }

        private async Task OnEditClick()
        {
            if (_selectedRow.Id == 0)
            {
                _message = Resources.Captions.No_item_selected;
                _popupInformation = true;
                return;
            }

            await _grid.StartRowEdit(_selectedRow);
        }

        private async Task OnAddNewClick()
        {
            // A new DTO with Id 0 makes HandleValidSubmit treat the submitted row as an addition.
            _selectedRow = new CorrectionDocumentPositionDto();

            await _grid.StartRowEdit(null);

            if (!_enabled)
            {
                ChangeToolbarEnabled(true);
            }
        }

        private async Task<IEnumerable<CorrectionDocumentPositionDto>> LoadData(CancellationToken cancellationToken)
        {
            // New correction: positions are copied from the shipping document. If that list is
            // empty, the flag stays set and the fetch repeats on the next load.
            if (CorrectionDocumentId == 0 && _dataNotLoaded)
            {
                var shippingPositions = (await _requestHandler.GetResult<IList<ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto>>(_clientProvider.Provide<IShippingDocumentClient>().Positions(DocumentId))).Item1;
                foreach (var position in shippingPositions)
                {
                    // Shipping ids are offset by 1000, e.g. position 5 becomes row 1005. A null
                    // quantity gives QuantityBefore 0 while PlannedQuantity stays null.
                    var item = new CorrectionDocumentPositionDto
                    {
                        Id = position.Id + 1000,
                        Material = position.Material,
                        MeasurementUnit = position.Unit,
                        QuantityBefore = position.Quantity == null ? 0 : (decimal)position.Quantity,
                        PlannedQuantity = position.Quantity,
                        UserComment = position.UserComment,
                        IsBasePosition = true
                    };
                    _dataSource.Add(item);
                    _dataNotLoaded = false;
                }
                return _dataSource;
            }
            // Existing correction: the stored positions replace the local list outright.
            if (CorrectionDocumentId != 0 && _dataNotLoaded)
            {
                var positions = (await _requestHandler.GetResult<IList<CorrectionDocumentPositionDto>>(_clientProvider.Provide<ICorrectionDocumentClient>().FindCorrectionPositions(CorrectionDocumentId, false))).Item1;
                foreach (var position in positions)
                {
                    position.IsBasePosition = true;
                }
                _dataSource = positions;
                _dataNotLoaded = false;
                return _dataSource;
            }

            // On later loads the column list comes from the stored layout, or from the grid's
            // current layout when nothing is stored.
            if (_selectedFields == null)
            {
                var layout = await _storageFactory.Locals.GetItem<string>("shipping-correction-positions") ?? _grid.SaveLayout();
                _selectedFields = GetSelectedFields(layout);
            }

            return _dataSource;
        }

        private void SelectedMaterialChanged(MaterialDto material)
        {
            // A chosen material resets the row's unit and sets the planned quantity to 1; a
            // material with Id 0 leaves the row unchanged, but the popup still closes.
            int amount = 1;
            if (material.Id != 0)
            {
                _selectedRow.Material = material;
                _selectedRow.MeasurementUnit = material.Unit;
                _selectedRow.PlannedQuantity = amount;
            }

            _materialPopup.CloseAsync();
        }

        private void ChangeToolbarEnabled(bool enabled)
        {
            _enabled = enabled;

            StateHasChanged();
        }

        /// <summary>
        /// async void, so exceptions here are not returned to the grid. The grid is refreshed only
        /// if the stored field list is non-empty and differs from the new one.
        /// </summary>
        private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
        {
            var layout = dataGridLayout.SaveLayout();
            await _storageFactory.Locals.SetItem<string>("shipping-correction-positions", layout);
            var storedSelectedFields = GetSelectedFields(await _storageFactory.Locals.GetItem<string>("shipping-correction-positions"));
            _selectedFields = GetSelectedFields(layout);
            if (!storedSelectedFields.SequenceEqual(_selectedFields) && storedSelectedFields.Length != 0)
            {
                await _grid.Refresh();
            }
            await _storageFactory.Locals.SetItem<string>("shipping-correction-positions", layout);
        }

        private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
        {
            var layout = await _storageFactory.Locals.GetItem<string>("shipping-correction-positions");
            if (layout != null)
            {
                dataGridLayout.LoadLayout(layout);
            }
        }

        /// <summary>
        /// The layout string is a JSON object, possibly wrapped in quotes, so the quotes are
        /// trimmed before deserializing; a null layout yields an empty array.
        /// </summary>
        private string[] GetSelectedFields(string layout)
        {
            if (layout == null)
            {
                return new string[0];
            }

            var result = JsonConvert.DeserializeObject<Grid>(layout.Trim('"'));

            return result.ToArray();
        }

        private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
        {
            messageStore.Clear();

            if (_selectedRow.Material == null)
            {
                messageStore.Add(() => _selectedRow.Material, Resources.ErrorMessages.Material_is_requierd);
            }

            if (_selectedRow.MeasurementUnit == null)
            {
                messageStore.Add(() => _selectedRow.MeasurementUnit, Resources.ErrorMessages.A_unit_of_measure_is_required);
            }

            // Negative quantities are always rejected; zero is rejected only for added rows, e.g.
            // a base row set to 0 passes while a new row with 0 fails.
            if (_selectedRow.Quantity < 0 || (_selectedRow.Quantity == 0 && !_selectedRow.IsBasePosition))
            {
                messageStore.Add(() => _selectedRow.Quantity, Resources.ErrorMessages.The_quantity_must_be_greater_than_zero);
            }

        }

        public void Dispose()
        {
            _editContext.OnValidationRequested -= HandleValidationRequested;
        }

        private async Task HandleValidSubmit()
        {
            // A new row gets the current maximum id plus one, e.g. ids 1001 and 1002 give 1003; on
            // an empty list it gets 1.
            if (_selectedRow.Id == 0)
            {
                if (_dataSource.Any())
                {
                    _selectedRow.Id = _dataSource.Max(x => x.Id) + 1;
                    if (DocumentId!=0)
                    {
                        _addedDuringEdit.Add(_selectedRow);
                    }
                }
                else
                {
                    _selectedRow.Id = 1;
                }
            }
            else
            {
                // An edited row replaces the entry with the same id, so the list holds one row per
                // id.
                _dataSource.Remove(_dataSource.FirstOrDefault(x => x.Id == _selectedRow.Id));
            }

            _dataSource.Add(_selectedRow);
            // Re-sorting keeps rows in id order and makes _dataSource a new list.
            _dataSource = _dataSource.OrderBy(x => x.Id).ToList();

            // Refresh shows the updated list, then CancelRowEdit closes the editor.
            await _grid.Refresh();
            await _grid.CancelRowEdit();
            StateHasChanged();
        }

        private async Task OnCancelButtonClick()
        {
            await _grid.CancelRowEdit();
        }


        public IList<CorrectionDocumentPositionDto> GetPositions()
        {
            // For a new correction every row, including the 1000-offset copies, is sent with Id 0.
            // Otherwise only added rows are reset. The rows are changed in place and the same list
            // is returned.
            if (CorrectionDocumentId == 0)
            {
                foreach (var position in _dataSource)
                {
                    position.Id = 0;
                }
            }
            else
            {
                foreach (var position in _dataSource.Where(x => !x.IsBasePosition))
                {
                    position.Id = 0;
                }
            }
            
            return _dataSource;
        }
    }
}
