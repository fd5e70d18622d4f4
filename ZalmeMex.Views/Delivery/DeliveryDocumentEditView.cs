/*
 * Provides the create-and-edit form for a delivery document bound to a DeliveryDocumentDto, with
 * its positions in an editable grid. InitializeViewAsync fills the lookup binding sources from
 * ViewCache and shows or hides parts of the layout by document type and local settings. When an
 * existing document is opened, InitializeEditingViewAsync reloads the positions from the server
 * and, if the server reports the document as not editable, switches the form to read-only. Add and
 * remove actions replace basePositionsBindingSource's list with a new copy each time. Save and
 * update check CanBeEdited, copy the grid's positions into DataSource, call
 * IDeliveryDocumentClient, and then save attachments.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Attachment;

namespace ZalmeMex.Views.Delivery
{
    public partial class DeliveryDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        /// <summary>
        /// Holds the cached answer of CanBeEdited. It stays null until the first call, and after
        /// that the stored value is returned without asking the server again.
        /// </summary>
        private bool? _canBeEdited;
        /// <summary>
        /// Holds the highest position order issued so far. SimpleButtonAddClick increments it, and
        /// InitCurrentOrder seeds it from loaded positions. Its negative is used as the temporary
        /// Id of a new row, so each row added in one session gets a distinct Id.
        /// </summary>
        private int _currentPositionOrder;
        private ICollection<MaterialSupplierPriceDto> _materialSupplierPrices;
        /// <summary>
        /// Loaded in InitializeViewAsync and read by PerformValidateViewAsync for the owner
        /// setting. Enumerable.First throws if no entry has that name.
        /// </summary>
        private ICollection<DbSettingDto> _dbSettings;
        private AttachmentsEditView _attachmentsEditView;

        private bool _importQuestionDone;
        private bool _updateAttachments;

        private IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl documentGroupControl;
        private GroupControl positionsGridGroupControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Set as defaultBindingSource in the constructor, so the base view binds the document's
        /// header fields through it.
        /// </summary>
        private BindingSource deliveryDocumentDtoBindingSource;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colPlannedQuantity;
        private GridColumn colMaterial;
        private LayoutControl layoutControl4;
        private PanelControl panelControlGridButtons;
        private SimpleButton removeSimpleButton;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Holds the positions shown in the grid. Its DataSource is always expected to be an
        /// ICollection of DeliveryDocumentPositionDto, because the add, remove and save paths all
        /// cast to that type.
        /// </summary>
        private BindingSource basePositionsBindingSource;
        private BindingSource mesurementUnitBindingSource;
        private BindingSource taxRateBindingSource;
        private GridColumn colUnit;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private RepositoryItemTextEdit repositoryItemTextEditPrice;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
        private TextEdit documentNumberTextEdit;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonAdd;
        private MemoEdit memoEditSupplierDetails;
        private LayoutControlItem layoutControlItemInformation;
        private GridColumn colTaxRate;
        private GridColumn colTaxValue;
        private GridColumn colValueNetto;
        private GridColumn colValueBrutto;
        private PanelControl panelControl1;
        private SimpleButton simpleButtonTransactionHistory;
        private LayoutControlItem layoutControlItemSupplierButtons;
        private DateEdit dateEditClosureDate;
        private LayoutControlItem layoutControlItemClosureDate;
        private SimpleButton simpleButtonLotManagement;
        private SimpleButton simpleButtonNumeration;
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private RepositoryItemCalcEdit repositoryItemCalcEditPrice;
        private BindingSource bindingSourceOwner;
        private XtraTabControl xtraTabControlMain;
        private XtraTabPage xtraTabPageBasic;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem8;
        private XtraTabPage xtraTabPageAdvanced;
        private LayoutControl layoutControl5;
        private TextEdit textEditInvoiceNumber;
        private MemoEdit textEditComment;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem4;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private TextEdit textEdit3;
        private LayoutControlItem layoutControlItem11;
        private BindingSource bindingSourceProjects;
        private LayoutControlItem layoutControlItem12;
        private SearchLookUpEdit lookUpEditProject;
        private GridView searchLookUpEdit1View;
        private GridColumn colName3;
        private GridColumn colReference3;
        private SimpleButton simpleButtonImport;
        private SimpleButton simpleButtonMoveUp;
        private SimpleButton simpleButtonMoveDown;
        private GridColumn colId;
        private GridColumn colLength;
        private BindingSource bindingSourceAvailableLengths;
        private RepositoryItemButtonEdit repositoryItemButtonEditMaterial;
        private BindingSource bindingSourceWarehouse;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private GridColumn colReference2;
        private GridColumn colName2;
        private LayoutControlItem layoutControlItem15;
        private BindingSource bindingSourceDocumentNumbers;
        private LookUpEdit lookUpEditDefinition;
        private LayoutControlItem layoutControlItem16;
        private LookUpEdit lookUpEditDocumentKind;
        private LayoutControlItem layoutControlItemDocumentKind;
        private DateEdit plannedDeliveryDateEdit;
        private LayoutControlItem layoutControlItem17;
        private DateEdit dateEditIssueDate;
        private LayoutControlItem layoutControlItem18;
        private GridColumn colPositionOrder;
        private GridColumn colWidth;
        private GridColumn colHeight;
        private SearchLookUpEdit searchLookUpEditOwner;
        private GridView gridView21;
        private GridColumn colReference1;
        private GridColumn colName1;
        private GridColumn colNip1;
        private LayoutControlItem layoutControlItemOwner;
        private GridColumn colRemarks;
        private XtraTabPage xtraTabPagePricesAndCurrency;
        private LayoutControl layoutControl6;
        private LayoutControlGroup Root;
        private BindingSource bindingSourceCurrency;
        private LookUpEdit lookUpEditCurrency;
        private LayoutControlItem layoutControlItem20;
        private LookUpEdit lookUpEditCurrency2;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit textEditExchangeRate;
        private LayoutControlItem layoutControlItem21;
        private DateEdit dateEditExchangeRateDate;
        private LayoutControlItem layoutControlItem22;
        private GridColumn colSingleUnitPriceInCurrency;
        private SimpleButton simpleButtonExport;
        private XtraTabPage xtraTabPageAttachments;

        /// <summary>
        /// A new document (not EditingMode) is always editable. For an existing one, the server's
        /// Editable answer for DataSource.Id decides. Either result is stored in _canBeEdited, so
        /// later calls from save, update and editing setup reuse it.
        /// </summary>
        public override async Task<bool> CanBeEdited()
        {
            if (_canBeEdited.HasValue)
            {
                return _canBeEdited.Value;
            }

            if (!EditingMode)
            {
                _canBeEdited = true;
                return _canBeEdited.Value;
            }

            // Only reached for an existing document, so DataSource.Id refers to a record already
            // known to the server.
            _canBeEdited = await ClientProvider
                .Provide<IDeliveryDocumentClient>()
                .Editable(DataSource.Id);

            return _canBeEdited.Value;
        }

        /// <summary>
        /// Runs before any data is loaded, so it only wires up the bindings and the save behaviour.
        /// </summary>
        public DeliveryDocumentEditView()
        {
            InitializeComponent();
            
            CloseCheck = true;
            defaultBindingSource = deliveryDocumentDtoBindingSource;
            // Starts the grid with an empty collection. Without it, the ICollection cast in
            // SimpleButtonAddClick would yield null and throw before any positions were loaded.
            basePositionsBindingSource.DataSource = new System.Collections.ObjectModel.Collection<DeliveryDocumentPositionDto>();
            // Registers every component of the view, so all of them are handled as waiting
            // controls during a save.
            SaveWaitingControls.AddRange(this.EnumerateComponents<System.ComponentModel.Component>());
        }

        /// <summary>
        /// Loads settings and lookup data before binding positions and the supplier. The db
        /// settings must be present before validation reads them, and the lookups should be filled
        /// before the grid shows units and tax rates.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Context = "DeliveryDocumentEdit";
            InitMaterialList();

            _dbSettings = await ViewCache.GetDbSettings();
            SetGridRowNumber(gridView);

            var localSettings = LocalSettings.Read();

            // Outer documents take no typed supplier details: the memo is disabled and the
            // supplier buttons are hidden. PerformValidateViewAsync skips the memo check for this
            // type.
            if (DataSource.DocumentType == DeliveryDocumentType.Outer)
            {
                memoEditSupplierDetails.Enabled = false;
                layoutControlItemSupplierButtons.Visibility = LayoutVisibility.Never;
            }

            // The document kind lookup is shown only for Inner documents; every other type hides
            // it.
            if (DataSource.DocumentType != DeliveryDocumentType.Inner)
            {
                layoutControlItemDocumentKind.Visibility = LayoutVisibility.Never;
            }

            bindingSourceOwner.DataSource = await ViewCache.GetOwnersAsync();
            
            EnumBinder<DeliveryDocumentKind>.BindToLookup(this.lookUpEditDocumentKind);
            

            bindingSourceProjects.DataSource = await ViewCache.GetProjects();
            taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();

        

            // Positions already on the DTO replace the constructor's empty collection only when
            // there is at least one. An empty or null list keeps the empty collection, so adding a
            // position still works.
            if (DataSource.Positions != null && DataSource.Positions.Any())
            {
                basePositionsBindingSource.DataSource = DataSource.Positions;
                InitCurrentOrder(DataSource.Positions);
            }

            if (!localSettings.DeliveryAllowChangeClosureDate)
            {
                layoutControlItemClosureDate.Visibility = LayoutVisibility.Never;
            }

            if (!localSettings.DeliveryShowLotManagement)
            {
                simpleButtonLotManagement.Visible = false;
            }


            bindingSourceWarehouse.DataSource = await ViewCache.GetWarehouses();
            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();

            // Awaited before the supplier step, so the document number sources are filled first.
            await InitializeDocumentNumberBindingSource();

            // Skipped when no supplier is set. This call passes false, while the memo click
            // handler passes true for a supplier the user has just picked.
            if (DataSource.Supplier != null)
            {
                await SupplierChanged(DataSource.Supplier, false);
            }
            // Runs last, after the document type that forms the save prefix is known.
            SaveGrids();
        }

        /// <summary>
        /// Registers the positions grid for layout saving under a prefix taken from the document
        /// type, so each type gets its own saved key.
        /// </summary>
        private void SaveGrids()
        {
            GridsToSave.Add(gridView);
            SavePrefix = DataSource.DocumentType.ToString();
        }

        /// <summary>
        /// Applies to existing documents only. The numbering controls are disabled up front because
        /// an already-created document keeps its number.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            documentNumberTextEdit.Enabled = false;
            simpleButtonRefresh.Enabled = false;
            simpleButtonNumeration.Enabled = false;
            lookUpEditDefinition.Enabled = false;

            IEnumerable<DeliveryDocumentPositionDto> positions = null;
            // Fetches the positions fresh from the server, sorted by Id, replacing whatever
            // InitializeViewAsync bound from the DTO. InitCurrentOrder is then called on this
            // list, so new rows continue from the loaded orders.
            positions = (await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(DataSource.Id))
                .OrderBy(p => p.Id)
                .ToList();
            basePositionsBindingSource.DataSource = positions;
            InitCurrentOrder(positions);

            // Editable documents keep every control active. The rest of the method runs only when
            // the server reports the document as locked.
            if (await CanBeEdited())
            {
                return;
            }

            this.documentGroupControl.Enabled = false;
            this.simpleButtonAdd.Enabled = false;
            this.removeSimpleButton.Enabled = false;
            // The grid stays enabled but neither editable nor read-write, so locked positions can
            // still be scrolled and viewed.
            this.gridControl.Enabled = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.simpleButtonLotManagement.Enabled = false;
            lookUpEditDocumentKind.Enabled = false;
            MessageBoxHelper.Warning(
                ErrorMessages.OnlyFewFielsOfDocumentWithStatusCanBeEdited,
                DataSource.Number,
                DataSource.DocumentStatus.ToDescription());
            // Opens the advanced tab, where the warning's remaining editable fields appear to be
            // placed.
            xtraTabControlMain.SelectedTabPage = xtraTabPageAdvanced;
        }

        /// <summary>
        /// Sends the whole DataSource to UpdateDetails, a call separate from Update and not gated
        /// by CanBeEdited here.
        /// </summary>
        protected override async Task PerformDetailsSaveAsync()
        {
            await ClientProvider.Provide<IDeliveryDocumentClient>().UpdateDetails(DataSource.Id, DataSource);
        }

        /// <summary>
        /// Copies the grid's current list into DataSource.Positions and clears each position's
        /// DeliveryDocument reference before the DTO is sent. The shown code only stores a
        /// Collection or a List in the binding source, so the cast succeeds.
        /// </summary>
        private void SetPositionDataSource()
        {
            DataSource.Positions = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;
            foreach (var position in DataSource.Positions)
            {
                position.DeliveryDocument = null;
            }
        }

        /// <summary>
        /// Creates a new document. The Id returned by Create is written back into DataSource, so
        /// SaveAttachments runs with the server's Id in place.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            if (!await CanBeEdited())
            {
                return;
            }

            // Runs before SetPositionDataSource, so the positions copied into DataSource carry the
            // order from UpdateOrder.
            UpdateOrder();
            SetPositionDataSource();
            DataSource.Id = await ClientProvider
                .Provide<IDeliveryDocumentClient>()
                .Create(DataSource);

            await SaveAttachments();
        }

        /// <summary>
        /// Mirrors PerformSaveAsync for an existing document. It uses Update with the known Id and
        /// returns without saving anything when CanBeEdited is false.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            if (!await CanBeEdited())
            {
                return;
            }

            UpdateOrder();
            SetPositionDataSource();
            await ClientProvider
                .Provide<IDeliveryDocumentClient>()
                .Update(DataSource.Id, DataSource);

            await SaveAttachments();
        }
        /// <summary>
        /// Compares date parts only, so a planned date of today passes silently. If it was two days
        /// ago, the user is asked, and only a Yes answer lets the save continue.
        /// </summary>
        protected override async Task<bool> CanBeSaved()
        {
            if (this.plannedDeliveryDateEdit.DateTime.Date < DateTime.Now.Date)
            {
                if (MessageBoxHelper.Question(Resources.Messages.ThePlannedDeliveryDateIsEarlierThanToday_DoYouWantToAddADocumentAnyway_) == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// The document number is always required, the supplier details unless the type is Outer,
        /// and the currency always.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(this.documentNumberTextEdit);
            if (DataSource.DocumentType != DeliveryDocumentType.Outer)
            {
                ValidateValueIsNotEmpty(this.memoEditSupplierDetails);
            }
            // Selects the page holding each date editor before validating it, then leaves the
            // basic tab selected.
            xtraTabControlMain.SelectedTabPage = xtraTabPageAdvanced;
            ValidateDateTime(this.dateEditIssueDate);

            xtraTabControlMain.SelectedTabPage = xtraTabPageBasic;
            ValidateDateTime(this.plannedDeliveryDateEdit);

            ValidateValueIsSelected(this.lookUpEditCurrency);
            // Requires an owner only when the EditDeliveryDocumentOwner setting parses as true.
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding spaces, and
            // throws on any other text.
            if (bool.Parse(_dbSettings.First(x => x.Name == DbSettingEnum.EditDeliveryDocumentOwner).Value))
            {
                ValidateValueIsSelected(this.searchLookUpEditOwner);
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// Removes the grid's selected position by way of RemoveFromDataSource.
        /// </summary>
        private void OnRemovePositionButtonClick(object sender, EventArgs e)
        {
            var position = gridView.GetSelectedItem<DeliveryDocumentPositionDto>();

            if (position == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }
            RemoveFromDataSource(position);
        }
        /// <summary>
        /// Rebuilds a new list without the given position instead of changing the bound one.
        /// Reassigning it and calling ResetBindings(false) makes the grid refresh its rows; false
        /// means the list's schema is unchanged.
        /// </summary>
        private void RemoveFromDataSource(DeliveryDocumentPositionDto position)
        {
            var positions = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;
            if (positions == null)
            {
                throw new NullReferenceException();
            }
            var newValues = new List<DeliveryDocumentPositionDto>(positions);
            newValues.Remove(position);
            basePositionsBindingSource.DataSource = newValues;
            basePositionsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Appends a blank position to a copy of the current list. For example, with
        /// _currentPositionOrder at 3, the new row gets PositionOrder 4 and Id -4, with zero
        /// planned quantity and zero net prices in both currencies.
        /// </summary>
        private void SimpleButtonAddClick(object sender, EventArgs e)
        {
            var positions = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;

            if (positions == null)
            {
                throw new NullReferenceException();
            }

            var newValues = new List<DeliveryDocumentPositionDto>();
            newValues.AddRange(positions);
            _currentPositionOrder++;
            newValues.Add(new DeliveryDocumentPositionDto()
            {
                Id = -_currentPositionOrder,
                PositionOrder = _currentPositionOrder,
                PlannedQuantity = 0,
                NetUnitPriceInCurrency = 0,
                NetUnitPrice = 0
            });
            basePositionsBindingSource.DataSource = newValues;
            basePositionsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// A null supplier leaves the memo's current text unchanged. Otherwise the memo's lines are
        /// replaced by the supplier's detail lines.
        /// </summary>
        private void RefreshMemoEdit(SupplierDto supplier)
        {
            if (supplier == null)
            {
                return;
            }

            this.memoEditSupplierDetails.Lines = supplier.ToDetailLines();
        }

        /// <summary>
        /// Runs as an async void event handler. When GetSupplier returns null, nothing changes;
        /// otherwise SupplierChanged is called with true for the chosen supplier.
        /// </summary>
        private async void MemoEditSupplierDetailsClick(object sender, EventArgs e)
        {
            var supplier = await GetSupplier();

            if (supplier != null)
            {
                await SupplierChanged(supplier, true);
            }
        }
    }
}
