/*
 * Provides the edit form for a production document: it binds a ProductionDocumentDto to DevExpress
 * editors and a positions grid, fills lookup lists from ViewCache, and writes changes through
 * IProductionDocumentClient. InitializeViewAsync fills the lookup sources and the positions list.
 * For a stored document, InitializeEditingViewAsync then reloads the positions from the server and
 * locks the form when CanBeEdited says no. CanBeEdited works out its answer once and keeps it in
 * _canBeEdited, and the save, update and editing paths all read that same answer. The attachment
 * and resource tabs are filled only the first time each tab is opened.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.ViewHelpers;
using ZalmeMex.Views.Resource;

namespace ZalmeMex.Views.Production
{
    public partial class ProductionDocumentEditView : BaseEditView<ProductionDocumentDto>
    {
        private int _currentPositionOrder;
        /// <summary>
        /// Used only by CanBeEdited, to ask which derived documents already point at this
        /// production document.
        /// </summary>
        private readonly ProductionViewHelper _productionViewHelper = new ProductionViewHelper();
        private AttachmentsEditView _attachmentsEditView;
        private ResourcesEditView _resourcesEditView;
        private DocumentNumberSettingDto _setting;
        /// <summary>
        /// Null means editability has not been worked out yet. After the first CanBeEdited call it
        /// holds the answer for the rest of the view's life, so a status change made elsewhere
        /// afterwards is not picked up.
        /// </summary>
        private bool? _canBeEdited;
        /// <summary>
        /// Filled only when a stored document has status New. It stays null for every other status,
        /// and InitializeEditingViewAsync relies on that to choose which warning to show.
        /// </summary>
        private List<string> _connectedDocuments;
        private bool _updateResources;
        private bool _updateAttachments;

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
        private BindingSource productionDocumentDtoBindingSource;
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
        private BindingSource mesurementUnitBindingSource;
        private BindingSource taxRateBindingSource;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private RepositoryItemTextEdit repositoryItemTextEditPrice;
        private TextEdit documentNumberTextEdit;
        private MemoEdit memoEditRecipientDetails;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonAdd;
        private GridColumn colPlannedDate;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn colUserComment;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colUnit;
        private TextEdit textEditCustomerNumber;
        private LayoutControlItem layoutControlItem7;
        private GridColumn colSingleUnitPrice;
        private GridColumn colValueNetto;
        private DateEdit dateEditCustomerDate;
        private LayoutControlItem layoutControlItem8;
        private DateEdit dateEditIssueDate;
        private LayoutControlItem layoutControlItem9;
        private LookUpEdit lookUpEditCurrency;
        private BindingSource bindingSourceCurrencyDto;
        private LayoutControlItem layoutControlItem10;
        private BindingSource bindingSourceExternalWarehouse;
        private SimpleButton simpleButtonImport;
        private RepositoryItemButtonEdit repositoryItemButtonEditMaterial;
        private XtraTabControl xtraTabControlMain;
        private XtraTabPage xtraTabPageBasic;
        private XtraTabPage xtraTabPageAdvanced;
        private LayoutControl layoutControl3;
        private MemoEdit textEdit1;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton simpleButtonNumeration;
        private LayoutControlItem layoutControlItem16;
        private BindingSource bindingSourceDocumentNumbers;
        private LookUpEdit lookUpEditDefinition;
        private LayoutControlItem layoutControlItem17;
        private GridColumn colLength;
        private GridColumn colWidth;
        private XtraTabPage xtraTabPageAttachments;
        private XtraTabPage xtraTabPageResources;
        private SimpleButton simpleButtonMoveUp;
        private SimpleButton simpleButtonMoveDown;
        private GridColumn colPositionOrder;
        private GridColumn colId;
        private GroupControl groupControlExportSettings;
        private LayoutControl layoutControlExportSettings;
        private LayoutControlGroup layoutControlGroupExportSettings;
        private LayoutControlItem layoutControlItem25;
        private CheckEdit checkEditExternalExport;
        private LayoutControlItem layoutControlItem18;
        private CheckEdit checkEditExternalConfirmInDocument;
        private TextEdit textEditExternalInDocumentDefinition;
        private SearchLookUpEdit searchLookUpEditExtWarIn;
        private GridView searchLookUpEdit2View;
        private GridColumn colReference3;
        private GridColumn colName3;
        private CheckEdit checkEditExternalConfirmOutDocument;
        private TextEdit textEditExternalOutDocumentDefinition;
        private SearchLookUpEdit searchLookUpEditExtWarOut;
        private GridView gridView1;
        private GridColumn colReference2;
        private GridColumn colName2;
        private TextEdit textEditExternalPriceGroup;
        private LookUpEdit lookUpEditPriceStrategy;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private BindingSource bindingSourceChildNumbers;
        private GridColumn colHeight;
        private LookUpEdit lookUpEditPriority;
        private LayoutControlItem layoutControlItem27;
        private XtraTabPage xtraTabPageSettings;
        private BindingSource bindingSourceMovementDocuments;
        private BindingSource bindingSourceOutcomeOrderDocuments;
        private BindingSource bindingSourceIncomeDocuments;
        private BindingSource bindingSourceOutcomeDocuments;
        private LayoutControl layoutControl5;
        private CheckEdit checkEditCreateIncomeOnMobileVisible;
        private SearchLookUpEdit searchLookUpEditIncomeDocumentDefinition;
        private GridView gridView4;
        private GridColumn gridColumn3;
        private CheckEdit checkEditCreateOutcomeOnMobileVisible;
        private SearchLookUpEdit searchLookUpEditOutcomeDocumentDefinition;
        private GridView gridView3;
        private GridColumn gridColumn2;
        private CheckEdit checkEditCreateOutcomeOrderOnMobileVisible;
        private SearchLookUpEdit searchLookUpEditOutcomeOrderDocumentDefinition;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private CheckEdit checkEditCreateMovementOnMobileVisible;
        private SearchLookUpEdit searchLookUpEditMovementDocumentDefinition;
        private GridView searchLookUpEdit4View;
        private GridColumn colDisplayName1;
        private SearchLookUpEdit searchLookUpEditChildDefinition;
        private GridView searchLookUpEdit3View;
        private GridColumn colDisplayName;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private GridColumn colRecipeVersion;
        private RepositoryItemButtonEdit repositoryItemButtonEditRecipe;
        private GridColumn colPlannedWeight;
        private RepositoryItemTextEdit repositoryItemTextEditWeight;
        private LookUpEdit lookupEditType;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit checkEditSimplifiedProduction;
        private LayoutControlItem layoutControlItem36;

        public ProductionDocumentEditView()
        {
            InitializeComponent();
            // The three enum lookups are bound before any data arrives, so the type, priority and
            // price strategy editors already have their item lists when the DTO values are
            // applied.
            EnumBinder<ProductionDocumentKind>.BindToLookup(this.lookupEditType);
            EnumBinder<PriorityEnum>.BindToLookup(this.lookUpEditPriority);
            EnumBinder<PriceStrategy>.BindToLookup(this.lookUpEditPriceStrategy);
            // The DTO binding source is handed to the base view as its default source.
            this.defaultBindingSource = this.productionDocumentDtoBindingSource;

            SetGridRowNumber(gridView);
        }

        protected override Task<bool> CanBeSaved()
        {
            // ValidatePlannedDate returns true when the user declined a past planned date.
            if (!ValidatePlannedDate() && ValidatePositions())
            {
                return Task.FromResult(true);
            }
            else
            {
                return Task.FromResult(false);
            }
        }

        protected override async Task InitializeViewAsync()
        {
            // The full type name, for example
            // "ZalmeMex.Views.Production.ProductionDocumentEditView", becomes the view's Context.
            Context = this.GetType().ToString();
            InitMaterialList(false);
            InitRecipientList();
            // A null Positions gives null from the ?. access, and null > 0 is false, so both a
            // null list and an empty list get a fresh Collection. This way the grid always has a
            // real list to add rows to.
            positionsBindingSource.DataSource = DataSource.Positions?.Count > 0
                ? DataSource.Positions
                : new System.Collections.ObjectModel.Collection<ProductionDocumentPositionDto>();

            // The lookup sources are loaded one after another, each await finishing before the
            // next request starts. Any exception from ViewCache ends initialisation before the
            // later sources are filled.
            taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();
            bindingSourceCurrencyDto.DataSource = await ViewCache.GetCurrenciesAsync();
            bindingSourceExternalWarehouse.DataSource = await ViewCache.GetExternalWarehouses();
            bindingSourceChildNumbers.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.ConsumptionOrder);
            bindingSourceMovementDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.MovementDocument);
            bindingSourceOutcomeOrderDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.OutcomeOrder);
            bindingSourceOutcomeDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Outcome);
            bindingSourceIncomeDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Income);

            // Kind is copied straight into the type lookup instead of being bound through the DTO
            // source.
            this.lookupEditType.EditValue = this.DataSource.Kind;
            // The recipient details memo is filled only when a recipient is already set, which
            // leaves it empty for a new document.
            if (this.DataSource.Recipient != null)
            {
                await RefreshMemoEdit(this.DataSource.Recipient);
            }
            await InitializeDocumentNumberBindingSource();
            // The positions grid is added to GridsToSave.
            SaveGrids();
        }

        private void SaveGrids()
        {
            GridsToSave.Add(gridView);
        }

        protected override async Task InitializeEditingViewAsync()
        {
            // A stored document keeps its number, so all numbering controls are disabled whether
            // or not the rest of the form can be edited.
            documentNumberTextEdit.Enabled = false;
            simpleButtonNumeration.Enabled = false;
            simpleButtonRefresh.Enabled = false;
            lookUpEditDefinition.Enabled = false;
            // The positions are fetched from the server by Id. The result replaces both the DTO
            // list and the grid source set in InitializeViewAsync.
            this.DataSource.Positions = await ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(this.DataSource.Id);
            this.positionsBindingSource.DataSource = this.DataSource.Positions;
            // The current order is set up from the freshly loaded positions, before any lock is
            // applied.
            InitCurrentOrder(this.DataSource.Positions);
            // When the document can be edited, the form stays fully enabled. Everything below
            // makes it read-only.
            if (await CanBeEdited())
            {
                return;
            }
            documentGroupControl.Enabled = false;
            simpleButtonAdd.Enabled = false;
            removeSimpleButton.Enabled = false;
            simpleButtonImport.Enabled = false;
            // The grid control stays enabled while its view is set non-editable and read-only, so
            // rows can still be scrolled and read but not changed.
            gridControl.Enabled = true;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            lookupEditType.Enabled = false;
            // _connectedDocuments holds names only when a New document already has derived
            // documents. Those names are joined with ", " (for example "A, B") in front of the
            // general cannot-edit text. Any other locked case shows the number and status instead.
            if (_connectedDocuments != null && _connectedDocuments.Any())
            {
                MessageBoxHelper.Warning(string.Format(ErrorMessages.ThereAreConnectedDerivedDocuments0, string.Join(", ", _connectedDocuments)) + " " +
                                         ErrorMessages.DocumentCannotBeEdited);
            }
            else
            {
                MessageBoxHelper.Warning(ErrorMessages.Document0WithStatus1CannotBeEdited, this.DataSource.Number, this.DataSource.Status.ToDescription());
            }
        }

        private async void TabControlMainSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Tag works as a loaded flag for each page. Any page whose Tag is true is skipped, so
            // each tab's content is loaded at most once.
            if (e.Page.Tag != null && (bool)e.Page.Tag)
            {
                return;
            }
            if (e.Page == xtraTabPageAttachments)
            {
                await InitAttachments();
            }
            if (e.Page == xtraTabPageResources)
            {
                await InitResources();
            }
            // The flag is set only after the awaited load returns. If InitAttachments or
            // InitResources throws, the flag stays unset and the next visit tries again. Pages
            // with no loader are marked too.
            e.Page.Tag = true;
        }

        protected override async Task PerformSaveAsync()
        {
            // A new document (Id 0) always passes this check. A stored one gets the cached answer.
            if (!await CanBeEdited())
            {
                return;
            }
            // UpdateOrder runs before the positions are copied back, so the DTO gets the list in
            // its final order.
            UpdateOrder();
            // The `as` cast yields null if the grid source is not an ICollection of positions, and
            // that null is then stored in the DTO.
            this.DataSource.Positions = this.positionsBindingSource.DataSource as ICollection<ProductionDocumentPositionDto>;
            // In memory mode the DTO is updated but nothing is sent to the server, and attachments
            // and resources are not saved.
            if (InMemoryMode)
            {
                return;
            }
            // Create returns the new Id, which is stored on the DTO before the attachment and
            // resource saves run.
            this.DataSource.Id = await ClientProvider.Provide<IProductionDocumentClient>().Create(this.DataSource);
            await SaveAttachments();
            await SaveResources();
        }

        protected override async Task PerformUpdateAsync()
        {
            // Uses the same cached editability as PerformSaveAsync, so a locked document returns
            // here without sending anything.
            if (!await CanBeEdited())
            {
                return;
            }
            UpdateOrder();
            this.DataSource.Positions = this.positionsBindingSource.DataSource as ICollection<ProductionDocumentPositionDto>;
            if (InMemoryMode)
            {
                return;
            }
            // Unlike PerformSaveAsync, the Id already on the DTO is kept and the full DTO is sent
            // as an update.
            await ClientProvider.Provide<IProductionDocumentClient>().Update(this.DataSource.Id, this.DataSource);
            await SaveAttachments();
            await SaveResources();
        }

        protected override async Task PerformDetailsSaveAsync()
        {
            // Checks neither CanBeEdited nor InMemoryMode, so it sends UpdateDetails even for a
            // locked document. Attachments and resources are then saved as in the other save
            // paths.
            await ClientProvider.Provide<IProductionDocumentClient>().UpdateDetails(this.DataSource.Id, this.DataSource);
            await SaveAttachments();
            await SaveResources();
        }

        protected override async Task PerformValidateViewAsync()
        {
            // The synchronous field checks run first. Then the recipe, by-product and
            // production-time validations are awaited one after another.
            ValidateValueIsNotEmpty(documentNumberTextEdit);
            ValidateValueIsNotEmpty(memoEditRecipientDetails);
            ValidateDateTime(plannedDeliveryDateEdit);
            ValidateDateTime(dateEditIssueDate);
            ValidateValueIsSelected(lookUpEditCurrency);
            await ValidationRecipe();
            await ValidationByProducts();
            await ValidationProductionTimes();
        }

        public override async Task<bool> CanBeEdited()
        {
            // Only the first call does any work. Later calls return the stored answer without
            // another server request.
            if (_canBeEdited != null)
            {
                return _canBeEdited.Value;
            }
            // A missing DTO or an Id of 0 counts as an unsaved document, which can always be
            // edited.
            if (this.DataSource == null || this.DataSource.Id == 0)
            {
                _canBeEdited = true;
                return true;
            }
            if (DataSource.Status == ProductionDocumentStatus.New)
            {
                // Only New documents are checked for derived documents. For example, if the helper
                // returns ["X"], the count is 1, so the document is locked and false is cached.
                _connectedDocuments = await _productionViewHelper.GetDerivedDocumentNumbersAsync(this.DataSource.Id);
                if (_connectedDocuments.Count > 0)
                {
                    _canBeEdited = false;
                    return false;
                }
                else
                {
                    _canBeEdited = true;
                    return true;
                }
            }
            else
            {
                // Any status other than New locks the document without asking for derived
                // documents, so _connectedDocuments stays null.
                _canBeEdited = false;
                return false;
            }
        }
    }
}
