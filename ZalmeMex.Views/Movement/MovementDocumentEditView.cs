/*
 * Edits one movement document: header editors are bound through movementDocumentBindingSource to
 * the DataSource DTO, and its positions sit in positionsBindingSource, shown in a read-only grid.
 * Add, edit and import buttons open dialogs, and remove works on the grid selection. Picking a
 * document type loads the matching list of number definitions; for Stock it also copies the source
 * warehouse into the destination. Picking a definition fetches the next number for a new document.
 * The save and update overrides copy the positions list into the DTO before calling the movement
 * document client.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Settings.Documents;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Views.Movement
{
    // ReSharper disable once InconsistentNaming
    public class MovementDocumentEditView : BaseEditView<ServiceInterfaces.MovementService.MovementDocumentDto>
    {
        #region declaration

        /// <summary>
        /// Temporary Id for positions created in this form, by the add dialog or by import. It is
        /// post-incremented on each use, so the first new position gets 0, the next 1, and so on.
        /// </summary>
        private int _currentPositionId;
        /// <summary>
        /// Null until CanBeEdited first runs; after that it caches the answer, so a later status
        /// change on DataSource is not seen.
        /// </summary>
        private bool? _canBeEdited;
        /// <summary>
        /// Owns the binding sources created in InitializeComponent; Dispose releases it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GroupControl documentGroupControl;
        private GroupControl positionsGridGroupControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Binds the header editors to DTO properties (type, definition, number, warehouses, date,
        /// comment); the constructor installs it as defaultBindingSource.
        /// </summary>
        private BindingSource movementDocumentBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private PanelControl panelControl3;
        private SimpleButton simpleButtonRemove;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        /// <summary>
        /// Grid data source. It is replaced rather than mutated by initialization, editing setup
        /// and import, so always read it back through DataSource.
        /// </summary>
        private BindingSource positionsBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
        private DateEdit dateEditIssueDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEdit documentNumberTextEdit;
        private SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colSourcePlace;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationPlace;
        private MemoEdit textEditComment;
        /// <summary>
        /// Shared by both the source and the destination warehouse lookups, so both offer the same
        /// warehouse list.
        /// </summary>
        private BindingSource bindingSourceWarehouse;
        private SearchLookUpEdit searchLookUpEditDestinationWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private SearchLookUpEdit searchLookUpEditSourceWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonImport;
        private SimpleButton simpleButtonRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private SimpleButton simpleButtonNumeration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Refilled by LookUpEditTypeOnEditValueChanged each time the document type changes.
        /// </summary>
        private BindingSource bindingSourceDocumentNumbers;
        private LookUpEdit lookUpEditDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private LookUpEdit lookUpEditType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial2;
        #endregion

        public MovementDocumentEditView()
        {
            InitializeComponent();
            // CloseCheck and defaultBindingSource are set only after InitializeComponent has built
            // the controls they refer to.
            CloseCheck = true;
            defaultBindingSource = movementDocumentBindingSource;
            // Starts with an empty collection instead of the designer's type placeholder, so the
            // ICollection casts in save, update and import succeed before any positions are
            // loaded.
            positionsBindingSource.DataSource = new Collection<ServiceInterfaces.MovementService.MovementDocumentPositionDto>();
            SetGridRowNumber(gridView);
        }

        /// <summary>
        /// Returns false when the status is Staged or Finished and true for any other status. The
        /// first answer is cached in _canBeEdited, for example a Staged document keeps returning
        /// false for the life of the view.
        /// </summary>
        public override Task<bool> CanBeEdited()
        {
            if (_canBeEdited.HasValue) return Task.FromResult(_canBeEdited.Value);

            if (DataSource.Status == MovementDocumentStatus.Staged ||
                DataSource.Status == MovementDocumentStatus.Finished)
            {
                _canBeEdited = false;
            }
            else
            {
                _canBeEdited = true;
            }


            return Task.FromResult(_canBeEdited.Value);

        }



        /// <summary>
        /// Loads the warehouse list before the positions. It only swaps in DataSource.Positions
        /// when that list is non-null and non-empty; otherwise the empty collection from the
        /// constructor stays.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Text = Captions.AddOrEditWarehouseMovements;
            EnumBinder<MovementDocumentType>.BindToLookup(lookUpEditType);

            bindingSourceWarehouse.DataSource = await ViewCache.GetWarehouses();
            
            if (DataSource.Positions != null
                && DataSource.Positions.Count > 0)
            {
                positionsBindingSource.DataSource = DataSource.Positions;
            }
        }

        /// <summary>
        /// In editing mode type, definition and number are locked, so the stored numbering cannot
        /// change.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            lookUpEditType.Enabled = false;
            lookUpEditDefinition.Enabled = false;
            documentNumberTextEdit.Enabled = false;

            // Asks only for Regular positions belonging to this document's Id, not for all
            // documents or all position types.
            var positionFilter = new ServiceInterfaces.MovementService.MovementDocumentPositionFilterDto
            {
                IncludeAlDocuments = false, Documents = new List<long> {DataSource.Id},
                IncludeAllPositionTypes = false, PositionTypes = new List<MovementDocumentPositionType> { MovementDocumentPositionType.Regular}
            }; 
                
            // Sorted by Id and materialized as a List, which satisfies the ICollection cast used
            // when saving.
            positionsBindingSource.DataSource = (await ClientProvider.Provide<IMovementDocumentClient>().Positions(positionFilter)).OrderBy(p => p.Id).ToList();
            // Returns early when the document can be edited. Otherwise it shows a toast and
            // disables add and remove; the edit and import buttons stay enabled.
            if (await CanBeEdited()) return;
            
            PushToastMessage(Captions.TheListOfItemsIsAvailableInRead_onlyMode);
            simpleButtonAdd.Enabled = false;
            simpleButtonRemove.Enabled = false;
        }

        protected override async Task PerformSaveAsync()
        {
            // The as-cast yields null if the grid's data source is not an ICollection. Create
            // returns the new document Id, which is written back to DataSource.Id.
            DataSource.Positions = positionsBindingSource.DataSource as ICollection<ServiceInterfaces.MovementService.MovementDocumentPositionDto>;
            DataSource.Id = await ClientProvider.Provide<IMovementDocumentClient>().Create(DataSource);
        }
        
        protected override async Task PerformUpdateAsync()
        {
            // Same positions copy as in PerformSaveAsync, but it sends an update for the existing
            // Id.
            DataSource.Positions = positionsBindingSource.DataSource as ICollection<ServiceInterfaces.MovementService.MovementDocumentPositionDto>;
            await ClientProvider.Provide<IMovementDocumentClient>().Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            // Only the document number is checked here; warehouses and positions are not
            // validated.
            ValidateValueIsNotEmpty(documentNumberTextEdit);
            return Task.CompletedTask;
        }

        private void OnRemovePositionButtonClick(object sender, EventArgs e)
        {
            // Shows a warning and stops when no grid row is selected; otherwise the selected
            // position is removed from the bound list.
            var position = GridViewHelper.GetSelectedItem<ServiceInterfaces.MovementService.MovementDocumentPositionDto>(gridView);
            if (position == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoElementChosen);
                return;
            }
            RemoveFromDataSource(positionsBindingSource, position);
        }

        /// <summary>
        /// Both warehouses must be chosen first, because the position dialog needs them. A new DTO
        /// with the next temporary Id goes to the dialog, and it reaches the grid only when the
        /// dialog returns OK.
        /// </summary>
        private async void OnAddPositionButtonClick(object sender, EventArgs e)
        {
            var sourceWarehouse = searchLookUpEditSourceWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;
            var destinationWarehouse = searchLookUpEditDestinationWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;

            if (sourceWarehouse == null || destinationWarehouse == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.YouMustSelectASourceAndTargetStorageBeforeAddingItems);
                return;
            }

            using (var form = EditViewProvider<ServiceInterfaces.MovementService.MovementDocumentPositionDto>.Provide(typeof(MovementDocumentPositionEditView)))
            {
                var preciseForm = (MovementDocumentPositionEditView) form.EditView;
                preciseForm.SourceWarehouse = sourceWarehouse;
                preciseForm.DestinationWarehouse = destinationWarehouse;
                // Post-increment: the Id is consumed even if the dialog is cancelled, so cancelled
                // adds leave gaps in the temporary Ids.
                form.DataSource = new ServiceInterfaces.MovementService.MovementDocumentPositionDto { Id = _currentPositionId++ };
                form.StartPosition = FormStartPosition.CenterScreen;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    AddToDataSource(positionsBindingSource, form.DataSource);
                }
            }
        }

        /// <summary>
        /// Uses the same warehouse and selection checks as add and remove. The selected DTO itself
        /// is handed to the dialog in editing mode, so its changes land on that object; the dialog
        /// result is not checked.
        /// </summary>
        private async void OnEditPositionButtonClick(object sender, EventArgs e)
        {
            var sourceWarehouse = searchLookUpEditSourceWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;
            var destinationWarehouse = searchLookUpEditDestinationWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;

            if (sourceWarehouse == null || destinationWarehouse == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.YouMustSelectTheSourceAndTargetStorageBeforeEditingTheItem);
                return;
            }


            var position = GridViewHelper.GetSelectedItem<ServiceInterfaces.MovementService.MovementDocumentPositionDto>(gridView);
            if (position == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoElementChosen);
                return;
            }
            using (var form = EditViewProvider<ServiceInterfaces.MovementService.MovementDocumentPositionDto>.Provide(typeof(MovementDocumentPositionEditView)))
            {
                var preciseForm = (MovementDocumentPositionEditView) form.EditView;
                preciseForm.SourceWarehouse = sourceWarehouse;
                preciseForm.DestinationWarehouse = destinationWarehouse;
                form.DataSource = position;
                form.EditingMode = true;
                form.StartPosition = FormStartPosition.CenterScreen;
                await form.ShowDialogAsync();
            }
        }

        #region events
        /// <summary>
        /// Opens the import dialog and, on OK, appends each imported row as a new position.
        /// Quantity becomes PlannedQuantity and Remarks becomes UserComment.
        /// </summary>
        private async void simpleButtonImport_Click(object sender, EventArgs e)
        {
            var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(Shared.ImportDocumentPositionsEditView));
            var preciseForm = (Shared.ImportDocumentPositionsEditView) form.EditView;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                foreach (var documentPosition in preciseForm.Result)
                {
                    // A null or non-collection data source throws here, so positionsBindingSource
                    // must already hold a collection.
                    var positions = positionsBindingSource.DataSource as ICollection<ServiceInterfaces.MovementService.MovementDocumentPositionDto>;
                    if (positions == null) throw new NullReferenceException();
                    
                    var newPosition = new List<ServiceInterfaces.MovementService.MovementDocumentPositionDto>();
                    // A new List is built from the current rows each time, then assigned and
                    // reset. For example, 3 existing rows and 2 imported rows become a list of 4
                    // and then a list of 5, rebinding the grid each time.
                    newPosition.AddRange(positions);
                    
                    newPosition.Add(new ServiceInterfaces.MovementService.MovementDocumentPositionDto
                    {
                        Id = _currentPositionId++, Material =  documentPosition.Material, PlannedQuantity = documentPosition.Quantity, UserComment = documentPosition.Remarks,
                    });
                    
                    positionsBindingSource.DataSource = newPosition;
                    positionsBindingSource.ResetBindings(false);
                }
            }
        }

        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            // Reuses the definition handler with dummy arguments to fetch the next number again;
            // in editing mode that handler does nothing.
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        private void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            // Opens the number-definition dialog for the current definition. On OK it reloads the
            // definitions for the type and then the number; both handlers are async void, so
            // neither call is awaited.
            using (var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as ServiceInterfaces.SequenceService.DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LookUpEditTypeOnEditValueChanged(sender, e);
                    simpleButtonRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Does nothing while no type is chosen. Otherwise it loads the definitions for the type
        /// and sets up the warehouse editors.
        /// </summary>
        private async void LookUpEditTypeOnEditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditType.EditValue == null)
            {
                return;
            }

            ICollection<ServiceInterfaces.SequenceService.DocumentNumberDto> dataSource = null;
            switch ((MovementDocumentType) lookUpEditType.EditValue)
            {
                case MovementDocumentType.Stock:
                    dataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.MOV_SIMPLE);
                    // Stock movements stay inside one warehouse: the destination editor is
                    // disabled, and the source is copied into both the editor and the DTO.
                    searchLookUpEditDestinationWarehouse.Enabled = false;
                    var source = searchLookUpEditSourceWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;
                    searchLookUpEditDestinationWarehouse.EditValue = DataSource.DestinationWarehouse = source;
                    break;
                case MovementDocumentType.Warehouse:
                    dataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.MOV_DOCUMENT);
                    searchLookUpEditDestinationWarehouse.Enabled = true;
                    break;
                default:
                    // Any type other than Stock or Warehouse throws.
                    throw new ArgumentOutOfRangeException();
            }
            
            bindingSourceDocumentNumbers.DataSource = dataSource;

            // When editing, the stored definition is kept. For a new document the first definition
            // is chosen; First throws if the list is empty.
            if (EditingMode)
            {
                return;
            }
            
            //Default document signature
            lookUpEditDefinition.EditValue = DataSource.DocumentNumber = dataSource.First();
        }

        /// <summary>
        /// Ignored in editing mode so a stored number is never replaced. For a new document it
        /// reads the chosen definition by Id and writes its Next value into the DTO and into the
        /// number editor; a null selection changes nothing.
        /// </summary>
        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode)
            {
                return;
            }

            if (lookUpEditDefinition.EditValue is ServiceInterfaces.SequenceService.DocumentNumberDto documentNumber)
            {
                var docNumber = ( await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumber.Id)).Next;
                DataSource.Number = docNumber;
                documentNumberTextEdit.EditValue = docNumber;
            }
        }

        /// <summary>
        /// For Stock it keeps the destination equal to the source whenever the source changes. It
        /// reads the type from the bound DTO, whereas the type handler reads it from the editor.
        /// </summary>
        private void searchLookUpEditSourceWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            if (DataSource.MovementDocumentType == MovementDocumentType.Stock)
            {
                var source = searchLookUpEditSourceWarehouse.EditValue as ServiceInterfaces.TopologyService.WarehouseDto;
                searchLookUpEditDestinationWarehouse.EditValue = DataSource.DestinationWarehouse = source;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, and with it the binding sources, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the bindings and events used above: type, definition and
        /// number in the top row; warehouses, date and comment in the document group; and a
        /// read-only positions grid with footer sums under the add, edit, remove and import
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MovementDocumentEditView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lookUpEditType = new LookUpEdit();
            movementDocumentBindingSource = new BindingSource(components);
            lookUpEditDefinition = new LookUpEdit();
            bindingSourceDocumentNumbers = new BindingSource(components);
            simpleButtonNumeration = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            documentNumberTextEdit = new TextEdit();
            documentGroupControl = new GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            searchLookUpEditDestinationWarehouse = new SearchLookUpEdit();
            bindingSourceWarehouse = new BindingSource(components);
            searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            searchLookUpEditSourceWarehouse = new SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            dateEditIssueDate = new DateEdit();
            textEditComment = new MemoEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            positionsGridGroupControl = new GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            positionsBindingSource = new BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            colSourcePlace = new DevExpress.XtraGrid.Columns.GridColumn();
            colDestinationPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaterial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaterial2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemComboBoxName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            panelControl3 = new PanelControl();
            simpleButtonImport = new SimpleButton();
            simpleButtonEdit = new SimpleButton();
            simpleButtonRemove = new SimpleButton();
            simpleButtonAdd = new SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)lookUpEditType.Properties).BeginInit();
            ((ISupportInitialize)movementDocumentBindingSource).BeginInit();
            ((ISupportInitialize)lookUpEditDefinition.Properties).BeginInit();
            ((ISupportInitialize)bindingSourceDocumentNumbers).BeginInit();
            ((ISupportInitialize)documentNumberTextEdit.Properties).BeginInit();
            ((ISupportInitialize)documentGroupControl).BeginInit();
            documentGroupControl.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)searchLookUpEditDestinationWarehouse.Properties).BeginInit();
            ((ISupportInitialize)bindingSourceWarehouse).BeginInit();
            ((ISupportInitialize)searchLookUpEdit2View).BeginInit();
            ((ISupportInitialize)searchLookUpEditSourceWarehouse.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)dateEditIssueDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditIssueDate.Properties).BeginInit();
            ((ISupportInitialize)textEditComment.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)positionsGridGroupControl).BeginInit();
            positionsGridGroupControl.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)positionsBindingSource).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEditUnit).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditQuantity).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditPrice).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEditTax).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditName).BeginInit();
            ((ISupportInitialize)repositoryItemComboBoxName).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)layoutControlItem13).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)layoutControlItem11).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(lookUpEditType);
            layoutControl1.Controls.Add(lookUpEditDefinition);
            layoutControl1.Controls.Add(simpleButtonNumeration);
            layoutControl1.Controls.Add(simpleButtonRefresh);
            layoutControl1.Controls.Add(documentNumberTextEdit);
            layoutControl1.Controls.Add(documentGroupControl);
            layoutControl1.Controls.Add(positionsGridGroupControl);
            layoutControl1.Controls.Add(panelControl3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // lookUpEditType
            // 
            resources.ApplyResources(lookUpEditType, "lookUpEditType");
            lookUpEditType.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "MovementDocumentType", true));
            lookUpEditType.Name = "lookUpEditType";
            lookUpEditType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditType.Properties.Buttons")) });
            lookUpEditType.Properties.NullText = resources.GetString("lookUpEditType.Properties.NullText");
            lookUpEditType.StyleController = layoutControl1;
            lookUpEditType.EditValueChanged += LookUpEditTypeOnEditValueChanged;
            // 
            // movementDocumentBindingSource
            // 
            movementDocumentBindingSource.DataSource = typeof(ServiceInterfaces.MovementService.MovementDocumentDto);
            // 
            // lookUpEditDefinition
            // 
            resources.ApplyResources(lookUpEditDefinition, "lookUpEditDefinition");
            lookUpEditDefinition.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "DocumentNumber", true));
            lookUpEditDefinition.Name = "lookUpEditDefinition";
            lookUpEditDefinition.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditDefinition.Properties.Buttons")) });
            lookUpEditDefinition.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(resources.GetString("lookUpEditDefinition.Properties.Columns"), resources.GetString("lookUpEditDefinition.Properties.Columns1"), (int)resources.GetObject("lookUpEditDefinition.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditDefinition.Properties.Columns3"), resources.GetString("lookUpEditDefinition.Properties.Columns4"), (bool)resources.GetObject("lookUpEditDefinition.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditDefinition.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditDefinition.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditDefinition.Properties.Columns8")) });
            lookUpEditDefinition.Properties.DataSource = bindingSourceDocumentNumbers;
            lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            lookUpEditDefinition.Properties.NullText = resources.GetString("lookUpEditDefinition.Properties.NullText");
            lookUpEditDefinition.StyleController = layoutControl1;
            lookUpEditDefinition.EditValueChanged += LookUpEditDefinitionEditValueChanged;
            // 
            // bindingSourceDocumentNumbers
            // 
            bindingSourceDocumentNumbers.DataSource = typeof(ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // simpleButtonNumeration
            // 
            resources.ApplyResources(simpleButtonNumeration, "simpleButtonNumeration");
            simpleButtonNumeration.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButtonNumeration.ImageOptions.Image");
            simpleButtonNumeration.Name = "simpleButtonNumeration";
            simpleButtonNumeration.StyleController = layoutControl1;
            simpleButtonNumeration.Click += simpleButtonNumeration_Click;
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButtonRefresh.ImageOptions.Image");
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            simpleButtonRefresh.StyleController = layoutControl1;
            simpleButtonRefresh.Click += simpleButtonRefresh_Click;
            // 
            // documentNumberTextEdit
            // 
            resources.ApplyResources(documentNumberTextEdit, "documentNumberTextEdit");
            documentNumberTextEdit.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "Number", true));
            documentNumberTextEdit.Name = "documentNumberTextEdit";
            documentNumberTextEdit.StyleController = layoutControl1;
            // 
            // documentGroupControl
            // 
            resources.ApplyResources(documentGroupControl, "documentGroupControl");
            documentGroupControl.Controls.Add(layoutControl2);
            documentGroupControl.Name = "documentGroupControl";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Controls.Add(searchLookUpEditDestinationWarehouse);
            layoutControl2.Controls.Add(searchLookUpEditSourceWarehouse);
            layoutControl2.Controls.Add(dateEditIssueDate);
            layoutControl2.Controls.Add(textEditComment);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            // 
            // searchLookUpEditDestinationWarehouse
            // 
            resources.ApplyResources(searchLookUpEditDestinationWarehouse, "searchLookUpEditDestinationWarehouse");
            searchLookUpEditDestinationWarehouse.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "DestinationWarehouse", true));
            searchLookUpEditDestinationWarehouse.Name = "searchLookUpEditDestinationWarehouse";
            searchLookUpEditDestinationWarehouse.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("searchLookUpEditDestinationWarehouse.Properties.Buttons")) });
            searchLookUpEditDestinationWarehouse.Properties.DataSource = bindingSourceWarehouse;
            searchLookUpEditDestinationWarehouse.Properties.DisplayMember = "Reference";
            searchLookUpEditDestinationWarehouse.Properties.PopupView = searchLookUpEdit2View;
            searchLookUpEditDestinationWarehouse.StyleController = layoutControl2;
            // 
            // bindingSourceWarehouse
            // 
            bindingSourceWarehouse.DataSource = typeof(ServiceInterfaces.TopologyService.WarehouseDto);
            // 
            // searchLookUpEdit2View
            // 
            resources.ApplyResources(searchLookUpEdit2View, "searchLookUpEdit2View");
            searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colReference1, colName1 });
            searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference1
            // 
            resources.ApplyResources(colReference1, "colReference1");
            colReference1.FieldName = "Reference";
            colReference1.Name = "colReference1";
            // 
            // colName1
            // 
            resources.ApplyResources(colName1, "colName1");
            colName1.FieldName = "Name";
            colName1.Name = "colName1";
            // 
            // searchLookUpEditSourceWarehouse
            // 
            resources.ApplyResources(searchLookUpEditSourceWarehouse, "searchLookUpEditSourceWarehouse");
            searchLookUpEditSourceWarehouse.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "SourceWarehouse", true));
            searchLookUpEditSourceWarehouse.Name = "searchLookUpEditSourceWarehouse";
            searchLookUpEditSourceWarehouse.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("searchLookUpEditSourceWarehouse.Properties.Buttons")) });
            searchLookUpEditSourceWarehouse.Properties.DataSource = bindingSourceWarehouse;
            searchLookUpEditSourceWarehouse.Properties.DisplayMember = "Reference";
            searchLookUpEditSourceWarehouse.Properties.PopupView = searchLookUpEdit1View;
            searchLookUpEditSourceWarehouse.StyleController = layoutControl2;
            searchLookUpEditSourceWarehouse.EditValueChanged += searchLookUpEditSourceWarehouse_EditValueChanged;
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(searchLookUpEdit1View, "searchLookUpEdit1View");
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colReference, colName });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            // 
            // dateEditIssueDate
            // 
            resources.ApplyResources(dateEditIssueDate, "dateEditIssueDate");
            dateEditIssueDate.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "DocumentDate", true));
            dateEditIssueDate.Name = "dateEditIssueDate";
            dateEditIssueDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dateEditIssueDate.Properties.Buttons")) });
            dateEditIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditIssueDate.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditIssueDate.Properties.CalendarTimeProperties.Mask.EditMask");
            dateEditIssueDate.Properties.Mask.EditMask = resources.GetString("dateEditIssueDate.Properties.Mask.EditMask");
            dateEditIssueDate.StyleController = layoutControl2;
            // 
            // textEditComment
            // 
            resources.ApplyResources(textEditComment, "textEditComment");
            textEditComment.DataBindings.Add(new Binding("EditValue", movementDocumentBindingSource, "UserComment", true));
            textEditComment.Name = "textEditComment";
            textEditComment.StyleController = layoutControl2;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem10, layoutControlItem5, layoutControlItem7 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(983, 116);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = dateEditIssueDate;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(983, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem4.TextSize = new System.Drawing.Size(107, 16);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = textEditComment;
            layoutControlItem10.Location = new System.Drawing.Point(0, 60);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(983, 56);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem10.TextSize = new System.Drawing.Size(107, 16);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = searchLookUpEditSourceWarehouse;
            layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(491, 30);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem5.TextSize = new System.Drawing.Size(107, 16);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = searchLookUpEditDestinationWarehouse;
            layoutControlItem7.Location = new System.Drawing.Point(491, 30);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(492, 30);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem7.TextSize = new System.Drawing.Size(107, 16);
            // 
            // positionsGridGroupControl
            // 
            resources.ApplyResources(positionsGridGroupControl, "positionsGridGroupControl");
            positionsGridGroupControl.Controls.Add(layoutControl4);
            positionsGridGroupControl.Name = "positionsGridGroupControl";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Controls.Add(gridControl);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = positionsBindingSource;
            gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControl.EmbeddedNavigator.Anchor");
            gridControl.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage");
            gridControl.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout");
            gridControl.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControl.EmbeddedNavigator.ImeMode");
            gridControl.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize");
            gridControl.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControl.EmbeddedNavigator.TextLocation");
            gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            gridControl.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType");
            gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEditUnit, repositoryItemTextEditQuantity, repositoryItemTextEditPrice, repositoryItemLookUpEditTax, repositoryItemTextEditName, repositoryItemComboBoxName });
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // positionsBindingSource
            // 
            positionsBindingSource.DataSource = typeof(ServiceInterfaces.MovementService.MovementDocumentPositionDto);
            // 
            // gridView
            // 
            resources.ApplyResources(gridView, "gridView");
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colQuantity, colMaterial, colUserComment, colSourcePlace, colDestinationPlace, colLogisticUnitReference, colMaterial1, colMaterial2 });
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridView.GroupSummary"), resources.GetString("gridView.GroupSummary1"), (DevExpress.XtraGrid.Columns.GridColumn)resources.GetObject("gridView.GroupSummary2"), resources.GetString("gridView.GroupSummary3")) });
            gridView.IndicatorWidth = 21;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colQuantity
            // 
            resources.ApplyResources(colQuantity, "colQuantity");
            colQuantity.DisplayFormat.FormatString = "n2";
            colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuantity.FieldName = "PlannedQuantity";
            colQuantity.MinWidth = 17;
            colQuantity.Name = "colQuantity";
            colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // colMaterial
            // 
            resources.ApplyResources(colMaterial, "colMaterial");
            colMaterial.FieldName = "Material";
            colMaterial.MinWidth = 17;
            colMaterial.Name = "colMaterial";
            // 
            // colUserComment
            // 
            resources.ApplyResources(colUserComment, "colUserComment");
            colUserComment.FieldName = "UserComment";
            colUserComment.MinWidth = 17;
            colUserComment.Name = "colUserComment";
            // 
            // colSourcePlace
            // 
            resources.ApplyResources(colSourcePlace, "colSourcePlace");
            colSourcePlace.FieldName = "SourcePlace";
            colSourcePlace.MinWidth = 17;
            colSourcePlace.Name = "colSourcePlace";
            // 
            // colDestinationPlace
            // 
            resources.ApplyResources(colDestinationPlace, "colDestinationPlace");
            colDestinationPlace.FieldName = "DestinationPlace";
            colDestinationPlace.MinWidth = 17;
            colDestinationPlace.Name = "colDestinationPlace";
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(colLogisticUnitReference, "colLogisticUnitReference");
            colLogisticUnitReference.FieldName = "LogisticUnitReference";
            colLogisticUnitReference.MinWidth = 17;
            colLogisticUnitReference.Name = "colLogisticUnitReference";
            // 
            // colMaterial1
            // 
            resources.ApplyResources(colMaterial1, "colMaterial1");
            colMaterial1.FieldName = "Material.Ean";
            colMaterial1.MinWidth = 25;
            colMaterial1.Name = "colMaterial1";
            colMaterial1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // colMaterial2
            // 
            resources.ApplyResources(colMaterial2, "colMaterial2");
            colMaterial2.FieldName = "Material.SupplierReferences";
            colMaterial2.MinWidth = 25;
            colMaterial2.Name = "colMaterial2";
            colMaterial2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // repositoryItemLookUpEditUnit
            // 
            resources.ApplyResources(repositoryItemLookUpEditUnit, "repositoryItemLookUpEditUnit");
            repositoryItemLookUpEditUnit.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemLookUpEditUnit.Buttons")) });
            repositoryItemLookUpEditUnit.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditUnit.Columns"), resources.GetString("repositoryItemLookUpEditUnit.Columns1"), (int)resources.GetObject("repositoryItemLookUpEditUnit.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("repositoryItemLookUpEditUnit.Columns3"), resources.GetString("repositoryItemLookUpEditUnit.Columns4"), (bool)resources.GetObject("repositoryItemLookUpEditUnit.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("repositoryItemLookUpEditUnit.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repositoryItemLookUpEditUnit.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("repositoryItemLookUpEditUnit.Columns8")) });
            repositoryItemLookUpEditUnit.DisplayMember = "Description";
            repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            // 
            // repositoryItemTextEditQuantity
            // 
            resources.ApplyResources(repositoryItemTextEditQuantity, "repositoryItemTextEditQuantity");
            repositoryItemTextEditQuantity.Mask.EditMask = resources.GetString("repositoryItemTextEditQuantity.Mask.EditMask");
            repositoryItemTextEditQuantity.Mask.MaskType = (MaskType)resources.GetObject("repositoryItemTextEditQuantity.Mask.MaskType");
            repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat");
            repositoryItemTextEditQuantity.Name = "repositoryItemTextEditQuantity";
            // 
            // repositoryItemTextEditPrice
            // 
            resources.ApplyResources(repositoryItemTextEditPrice, "repositoryItemTextEditPrice");
            repositoryItemTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemTextEditPrice.Mask.EditMask");
            repositoryItemTextEditPrice.Mask.MaskType = (MaskType)resources.GetObject("repositoryItemTextEditPrice.Mask.MaskType");
            repositoryItemTextEditPrice.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemTextEditPrice.Mask.UseMaskAsDisplayFormat");
            repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            // 
            // repositoryItemLookUpEditTax
            // 
            resources.ApplyResources(repositoryItemLookUpEditTax, "repositoryItemLookUpEditTax");
            repositoryItemLookUpEditTax.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemLookUpEditTax.Buttons")) });
            repositoryItemLookUpEditTax.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTax.Columns"), resources.GetString("repositoryItemLookUpEditTax.Columns1"), (int)resources.GetObject("repositoryItemLookUpEditTax.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("repositoryItemLookUpEditTax.Columns3"), resources.GetString("repositoryItemLookUpEditTax.Columns4"), (bool)resources.GetObject("repositoryItemLookUpEditTax.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("repositoryItemLookUpEditTax.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("repositoryItemLookUpEditTax.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("repositoryItemLookUpEditTax.Columns8")) });
            repositoryItemLookUpEditTax.DisplayMember = "Name";
            repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            // 
            // repositoryItemTextEditName
            // 
            resources.ApplyResources(repositoryItemTextEditName, "repositoryItemTextEditName");
            repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            // 
            // repositoryItemComboBoxName
            // 
            resources.ApplyResources(repositoryItemComboBoxName, "repositoryItemComboBoxName");
            repositoryItemComboBoxName.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemComboBoxName.Buttons")) });
            repositoryItemComboBoxName.Name = "repositoryItemComboBoxName";
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13, simpleSeparator1 });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(983, 552);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = gridControl;
            layoutControlItem13.Location = new System.Drawing.Point(0, 1);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(983, 551);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            simpleSeparator1.Size = new System.Drawing.Size(983, 1);
            simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // panelControl3
            // 
            resources.ApplyResources(panelControl3, "panelControl3");
            panelControl3.BorderStyle = BorderStyles.NoBorder;
            panelControl3.Controls.Add(simpleButtonImport);
            panelControl3.Controls.Add(simpleButtonEdit);
            panelControl3.Controls.Add(simpleButtonRemove);
            panelControl3.Controls.Add(simpleButtonAdd);
            panelControl3.Name = "panelControl3";
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(simpleButtonImport, "simpleButtonImport");
            simpleButtonImport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButtonImport.ImageOptions.Image");
            simpleButtonImport.Name = "simpleButtonImport";
            simpleButtonImport.Click += simpleButtonImport_Click;
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.ImageOptions.Image = Properties.Resources.Edit18;
            simpleButtonEdit.Name = "simpleButtonEdit";
            simpleButtonEdit.Click += OnEditPositionButtonClick;
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(simpleButtonRemove, "simpleButtonRemove");
            simpleButtonRemove.ImageOptions.Image = Properties.Resources.Minus16;
            simpleButtonRemove.Name = "simpleButtonRemove";
            simpleButtonRemove.Click += OnRemovePositionButtonClick;
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(simpleButtonAdd, "simpleButtonAdd");
            simpleButtonAdd.ImageOptions.Image = Properties.Resources.Plus16;
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Click += OnAddPositionButtonClick;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem6, layoutControlItem8, layoutControlItem9, layoutControlItem11, layoutControlItem12 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1011, 824);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = documentGroupControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 37);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(991, 150);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = positionsGridGroupControl;
            layoutControlItem2.Location = new System.Drawing.Point(0, 218);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(991, 586);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = panelControl3;
            layoutControlItem3.Location = new System.Drawing.Point(0, 187);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(991, 31);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = documentNumberTextEdit;
            layoutControlItem6.Location = new System.Drawing.Point(548, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(239, 37);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem6.TextSize = new System.Drawing.Size(49, 16);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = simpleButtonRefresh;
            layoutControlItem8.Location = new System.Drawing.Point(787, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(97, 37);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = simpleButtonNumeration;
            layoutControlItem9.Location = new System.Drawing.Point(884, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(107, 37);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = lookUpEditDefinition;
            layoutControlItem11.Location = new System.Drawing.Point(265, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(283, 37);
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem11.TextSize = new System.Drawing.Size(49, 16);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.Control = lookUpEditType;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(265, 37);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem12.TextSize = new System.Drawing.Size(49, 16);
            // 
            // MovementDocumentEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "MovementDocumentEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)lookUpEditType.Properties).EndInit();
            ((ISupportInitialize)movementDocumentBindingSource).EndInit();
            ((ISupportInitialize)lookUpEditDefinition.Properties).EndInit();
            ((ISupportInitialize)bindingSourceDocumentNumbers).EndInit();
            ((ISupportInitialize)documentNumberTextEdit.Properties).EndInit();
            ((ISupportInitialize)documentGroupControl).EndInit();
            documentGroupControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)searchLookUpEditDestinationWarehouse.Properties).EndInit();
            ((ISupportInitialize)bindingSourceWarehouse).EndInit();
            ((ISupportInitialize)searchLookUpEdit2View).EndInit();
            ((ISupportInitialize)searchLookUpEditSourceWarehouse.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)dateEditIssueDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditIssueDate.Properties).EndInit();
            ((ISupportInitialize)textEditComment.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)positionsGridGroupControl).EndInit();
            positionsGridGroupControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)positionsBindingSource).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEditUnit).EndInit();
            ((ISupportInitialize)repositoryItemTextEditQuantity).EndInit();
            ((ISupportInitialize)repositoryItemTextEditPrice).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEditTax).EndInit();
            ((ISupportInitialize)repositoryItemTextEditName).EndInit();
            ((ISupportInitialize)repositoryItemComboBoxName).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)layoutControlItem13).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            ResumeLayout(false);
        }
    }
}
