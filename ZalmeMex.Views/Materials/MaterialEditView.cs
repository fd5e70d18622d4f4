/*
 * Holds the state that the material editor's partial class shares across its methods: per-view
 * settings, child editor views, per-grid id counters and loaded flags, two UI timers, and the
 * designer-built controls, layout items, grid columns and binding sources. The lifecycle methods
 * drive these fields. InitializeViewAsync fills the lookup binding sources from ViewCache, each
 * tab page loads its grid on first selection, and SavePrices reads _updatePrices to decide whether
 * to write. _localSettings starts as a default instance here, and the constructor replaces it with
 * the result of LocalSettings.Read().
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Resource;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {
        /// <summary>
        /// Each view instance creates its own LocalSettings object when it is constructed, so two
        /// open editors do not share this field.
        /// </summary>
        private readonly ZalmeMex.Common.Settings.LocalSettings _localSettings = new ZalmeMex.Common.Settings.LocalSettings();

        /// <summary>
        /// The trade info, attachments and resources tabs are each handled by a separate child
        /// editor view, held in these three fields.
        /// </summary>
        private MaterialTradeInfoEditView _materialTradeInfoEditView;
        /// <summary>
        /// The attachments page is loaded by InitAttachments on its first selection.
        /// SaveAttachments runs after every create or update, as the second-to-last step of
        /// SaveConnectedObjects.
        /// </summary>
        private AttachmentsEditView _attachmentsEditView;
        /// <summary>
        /// The resources page is loaded by InitResources on first selection. SaveResources is the
        /// last step of SaveConnectedObjects.
        /// </summary>
        private ResourcesEditView _resourcesEditView;

        /// <summary>
        /// Each position grid on this view has two fields: a current-id field of its own type, and
        /// a bool flag named after the same grid. Keep the pair together if a grid is added or
        /// removed.
        /// </summary>
        private long _currentPriceId;
        /// <summary>
        /// InitPrices sets this to true once the sell-price grid has been fetched. SavePrices
        /// writes prices only while it is true.
        /// </summary>
        private bool _updatePrices;

        private long _currentReferencePositionId;
        /// <summary>
        /// Material references are saved second in SaveConnectedObjects, directly after prices.
        /// </summary>
        private bool _updateMaterialReferences;

        /// <summary>
        /// Resources and attachments have only a flag here, with no id counter beside it.
        /// </summary>
        private bool _updateResources;

        private bool _updateAttachments;

        /// <summary>
        /// This id is an int, while the price and reference ids above it are long. Values copied
        /// between these fields must fit the narrower type.
        /// </summary>
        private int _currentPlaceMaterialPropertiesPositionId;
        /// <summary>
        /// The place-properties page loads through InitPlaceMaterialProperties on first selection,
        /// and SavePlaceMaterialProperties runs once the material's Id is set.
        /// </summary>
        private bool _updatePlaceMaterialProperties;
        /// <summary>
        /// Both timers are System.Windows.Forms.Timer, so their Tick handlers run on the UI thread
        /// and can touch the editors directly. They tick only while the form's message loop is
        /// running.
        /// </summary>
        private System.Windows.Forms.Timer _referenceTimer;
        private System.Windows.Forms.Timer _externalReferenceTimer;

        /// <summary>
        /// The pack grid's id counter and its removal list are declared as _currentMaterialPackId
        /// and _removeMaterialPacks next to the constructor, so only this flag sits here.
        /// </summary>
        private bool _updateMaterialPacks;

        private long _currentMaterialSupplierReferenceId;
        /// <summary>
        /// Supplier references load through InitSupplierReferences and are saved fourth in
        /// SaveConnectedObjects, after prices, material references and recipient references.
        /// </summary>
        private bool _updateMaterialSupplierReferences;

        private long _currentMaterialRecipientReferenceId;
        /// <summary>
        /// Recipient references are saved third in SaveConnectedObjects, after prices and material
        /// references.
        /// </summary>
        private bool _updateMaterialRecipientReferences;

        /// <summary>
        /// Like the place-properties id, the supplier price id is an int, not a long.
        /// </summary>
        private int _currentSupplierPriceId;
        /// <summary>
        /// Supplier prices load through InitSupplierPrices on the first visit to
        /// xtraTabPageSupplierPrices, and SaveSupplierBuy saves them.
        /// </summary>
        private bool _updateMaterialSupplierBuy;

        private long _currentSizeId;
        /// <summary>
        /// Lengths, widths and heights share this single flag and the _currentSizeId counter above
        /// it.
        /// </summary>
        private bool _updateSizes;

        /// <summary>
        /// This is the designer container for the form's components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Validation rejects an empty name. It is the second check in PerformValidateViewAsync,
        /// right after the reference.
        /// </summary>
        private TextEdit nameTextBox;
        /// <summary>
        /// The reference can be filled by typing, by a serial scan in create mode through
        /// SetReference, or by the refresh button, which takes the definition's Next value.
        /// Validation requires it to be non-empty, and in edit mode it is disabled when
        /// MaterialAllowChangeReference is false.
        /// </summary>
        private TextEdit referenceTextBox;
        /// <summary>
        /// Validation requires a selection here. The choices come from
        /// measurementUnitBindingSource, which InitializeViewAsync fills from ViewCache.
        /// </summary>
        private LookUpEdit measurementUnitLookUpEdit;
        /// <summary>
        /// The view edits a MaterialDto, which is the type argument of BaseEditView. This binding
        /// source carries the edited material to the bound editors.
        /// </summary>
        private BindingSource materialDtoBindingSource;
        /// <summary>
        /// Filled from ViewCache.GetTaxRatesAsync during InitializeViewAsync.
        /// </summary>
        private BindingSource taxRateDtoBindingSource;
        private BindingSource measurementUnitBindingSource;
        private LayoutControl layoutControl2;
        /// <summary>
        /// ValidateValueIsPositiveOrNull accepts an empty value, so a material may have no minimum
        /// quantity.
        /// </summary>
        private TextEdit textEditMinQuantity;
        /// <summary>
        /// InitPlace fills and disables this editor when the current site has exactly one place.
        /// Otherwise ButtonEditPlaceButtonClick picks a place from the visualization dialog, and a
        /// cancelled dialog keeps the old value.
        /// </summary>
        private ButtonEdit buttonEditPlace;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem4;
        private TextEdit textEditMaxQuantity;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private TextEdit textEditInitialQuantity;
        private TextEdit textEdit1;
        /// <summary>
        /// Material groups come from ViewCache.GetMaterialGroups during InitializeViewAsync.
        /// </summary>
        private BindingSource materialGroupBindingSource;
        private LayoutControlItem layoutControlItem14;
        private TextEdit textEdit3;
        private TextEdit textEditExternalReference;
        /// <summary>
        /// The constructor hides this item when MaterialShowExternalReference is false. It never
        /// sets it visible, so otherwise the designer's visibility stands.
        /// </summary>
        private LayoutControlItem layoutControlItemExternalReference;
        /// <summary>
        /// Hidden by the constructor when MaterialShowExternalName is false, in the same way as the
        /// external reference item.
        /// </summary>
        private LayoutControlItem layoutControlItemExternalName;
        /// <summary>
        /// The group field is a SearchLookUpEdit, so its popup shows its own grid view with
        /// reference, name and description columns.
        /// </summary>
        private SearchLookUpEdit lookUpEditGroup;
        private GridView searchLookUpEdit1View;
        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colDescription;
        /// <summary>
        /// Hidden when MaterialShowSupplier is false. The constructor only changes visibility, so
        /// DataSource.Supplier is left as it is.
        /// </summary>
        private LayoutControlItem layoutControlItemSupplier;
        private TextEdit textEditIndex;
        /// <summary>
        /// Hidden when MaterialShowIndex is false.
        /// </summary>
        private LayoutControlItem layoutControlItemIndex;
        private CheckEdit checkEditInactive;
        /// <summary>
        /// Hidden when MaterialShowInactive is false.
        /// </summary>
        private LayoutControlItem layoutControlItemInactive;
        private LayoutControlItem layoutControlItemComment;
        private LayoutControlItem layoutControlItemType;
        /// <summary>
        /// Bound to the MaterialType enum by EnumBinder, and validation requires a selection.
        /// </summary>
        private LookUpEdit lookUpEditMaterialType;
        /// <summary>
        /// The material editor is split across the pages of this tab control. These include default
        /// data, prices, extra data, per-place properties, references, packs, recipient and
        /// supplier references, supplier prices, available sizes, trade info, attachments and
        /// resources.
        /// </summary>
        private XtraTabControl xtraTabControlMaterial;
        private XtraTabPage xtraTabPageDefault;
        /// <summary>
        /// Selecting this page the first time runs InitPrices. Its Tag then becomes true, so later
        /// selections skip the reload.
        /// </summary>
        private XtraTabPage xtraTabPagePrices;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// In edit mode this is first computed from DataSource.NetUnitPrice and the margin. Leaving
        /// it derives the margin back: 15 over a single price of 12 gives 0.25.
        /// </summary>
        private TextEdit textEditSellPrice;
        /// <summary>
        /// Leaving this editor recomputes the sell price through UpdateSellPrice. A single price of
        /// 8 with 0.5 here gives 12.
        /// </summary>
        private TextEdit textEditPercentageProfit;
        /// <summary>
        /// Leaving this editor also calls UpdateSellPrice, so a changed single price keeps the
        /// margin and moves the sell price.
        /// </summary>
        private TextEdit textEditSingleUnitPrice;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Sell prices are bound through their own binding source. The grid's lookups for price
        /// group, tax rate and currency each use separate repository items.
        /// </summary>
        private BindingSource bindingSourceSellPrices;
        /// <summary>
        /// Price groups come from ViewCache. Each one carries DefaultCurrency and DefaultTaxRate,
        /// which GridViewSellPricesOnCellValueChanging copies into the empty cells of a row.
        /// </summary>
        private BindingSource bindingSourcePriceGroup;
        private LookUpEdit taxRateLookupEdit;
        private LayoutControlItem layoutControlItem6;
        private XtraTabPage xtraTabPageExtra;
        private LayoutControl layoutControl5;
        private CheckEdit checkEdit1;
        private TextEdit textEdit4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private TextEdit textEditDefaultExpiration;
        private LayoutControlItem layoutControlItem21;
        private CheckEdit checkEdit2;
        private TextEdit textEdit6;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Opens the numbering definitions dialog. After OK it reloads the definition list and
        /// calls the refresh handler to pull a new reference.
        /// </summary>
        private SimpleButton simpleButtonNumeration;
        /// <summary>
        /// Disabled together with the numeration button and the definition lookup when an existing
        /// material may not change its reference. Its handler does nothing when no definition is
        /// assigned.
        /// </summary>
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        /// <summary>
        /// First selection runs InitPlaceMaterialProperties. Validation switches to this page when
        /// a row has no place.
        /// </summary>
        private XtraTabPage xtraTabPagePlaceMaterialProperties;
        private LayoutControl layoutControl7;
        private GridControl gridControlPlaceMaterialProperties;
        private GridView gridViewPlaceMaterialProperties;
        private PanelControl panelControl3;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private SimpleButton simpleButtonRemove;
        private SimpleButton simpleButtonAdd;
        private BindingSource bindingSourcePlaceMaterialProperties;
        /// <summary>
        /// Each place-properties row needs a value in this column to pass validation.
        /// </summary>
        private GridColumn colPlace;
        private GridColumn colMinQuantity;
        private GridColumn colOptimalQuantity;
        /// <summary>
        /// Repository items are shared editor definitions for grid cells. Changing one changes
        /// every column that uses it.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditPlace;
        private RepositoryItemTextEdit repositoryItemTextEditDecimal;
        private TextEdit textEdit9;
        private TextEdit textEdit8;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private TextEdit textEdit10;
        private LayoutControlItem layoutControlItem36;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private GroupControl groupControlPackage;
        private LayoutControl layoutControl8;
        /// <summary>
        /// Bound to the PackageType enum in InitializeViewAsync.
        /// </summary>
        private LookUpEdit lookUpEditPackageType;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem40;
        private CheckEdit checkEditRemoved;
        /// <summary>
        /// Shown only in edit mode, and only when DataSource.Removed is true. Create mode hides it.
        /// </summary>
        private LayoutControlItem layoutControlItemRemoved;
        private XtraTabPage xtraTabPageMaterialReferences;
        private LayoutControl layoutControl9;
        /// <summary>
        /// Validated in two chained steps, the reference column first and then the reference type.
        /// A row missing both reports only the reference.
        /// </summary>
        private GridControl gridControlMaterialReferences;
        private GridView gridViewMaterialReferences;
        private PanelControl panelControl4;
        private SimpleButton simpleButtonMaterialReferenceRemove;
        private SimpleButton simpleButtonMaterialReferenceAdd;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private BindingSource bindingSourceMaterialReferences;
        /// <summary>
        /// Reference types come from ViewCache.GetMaterialReferenceTypes.
        /// </summary>
        private BindingSource bindingSourceReferenceTypes;
        private GridColumn colReferenceType;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditReferenceType;
        private GridColumn colMaterialReferencesReference;
        private RepositoryItemTextEdit repositoryItemTextEditText;
        private GridColumn colName2;
        private GridColumn colDescription1;
        /// <summary>
        /// First selection runs InitMaterialPacks.
        /// </summary>
        private XtraTabPage xtraTabPageMaterialPacks;
        private LayoutControl layoutControl10;
        private PanelControl panelControl5;
        private SimpleButton simpleButtonRemoveMaterialPack;
        private SimpleButton simpleButtonAddMaterialPack;
        private GridControl gridControlMaterialPack;
        private BindingSource bindingSourceMaterialPack;
        private GridView gridViewMaterialPack;
        /// <summary>
        /// Every pack row must have a reference to pass validation.
        /// </summary>
        private GridColumn colMaterialPackReference;
        private RepositoryItemTextEdit repositoryItemTextEditTextItem;
        private GridColumn colQuantity;
        private RepositoryItemTextEdit repositoryItemTextEditDecimal4;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private GridColumn colNamePack;
        private CheckEdit checkEdit6;
        private LayoutControlItem layoutControlItem46;
        private BindingSource bindingSourceMaterialRecipientReferences;
        private XtraTabPage xtraTabPageRecipientReferences;
        private LayoutControl layoutControl11;
        /// <summary>
        /// Checked on the recipient first and then on the reference. The reference check runs only
        /// when every recipient is filled.
        /// </summary>
        private GridControl gridControlMaterialRecipientReferences;
        private GridView gridViewMaterialRecipientReferences;
        private GridColumn colMaterialRecipientReferencesRecipient;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private GridColumn colMaterialRecipientReferencesReference;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private PanelControl panelControl6;
        private SimpleButton simpleButtonRemoveMaterialRecipientReference;
        private SimpleButton simpleButtonAddMaterialRecipientReference;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItemMaterialRecipientReferences;
        private LayoutControlItem layoutControlItemMaterialRecipientReferencesButtons;
        /// <summary>
        /// Disabled while creating a material and enabled by InitializeEditingViewAsync.
        /// </summary>
        private SimpleButton simpleButtonTransactionHistory;
        private LayoutControlItem layoutControlItem47;
        private SearchLookUpEdit searchLookUpEditExternalWarehouse;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem48;
        /// <summary>
        /// External warehouses come from ViewCache.GetExternalWarehouses.
        /// </summary>
        private BindingSource bindingSourceExternalWarehouse;
        private GridColumn colReference4;
        private GridColumn colName3;
        /// <summary>
        /// Available lengths, widths and heights each have their own binding source, grid, add and
        /// remove buttons, and strategy lookup, on the nested tab control below.
        /// </summary>
        private BindingSource bindingSourceAvailableLengths;
        /// <summary>
        /// First selection runs InitAvailableSizes. The nested xtraTabControl1 holds the length,
        /// width and height pages.
        /// </summary>
        private XtraTabPage xtraTabPageAvailableSizes;
        private BindingSource bindingSourceMaterialSupplierReferences;
        private XtraTabPage xtraTabPageSupplierReferences;
        private LayoutControl layoutControl13;
        /// <summary>
        /// Validation requires a reference in each row. The supplier column is not checked.
        /// </summary>
        private GridControl gridControlMaterialSupplierReferences;
        private GridView gridViewMaterialSupplierReferences;
        private GridColumn colSupplier;
        private GridColumn colMaterialSupplierReferencesReference;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private PanelControl panelControl8;
        private SimpleButton simpleButtonRemoveMaterialSupplierReference;
        private SimpleButton simpleButtonAddMaterialSupplierReference;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private GridColumn colAdditionalInfo;
        private TextEdit textEdit2;
        private SimpleSeparator simpleSeparator1;
        /// <summary>
        /// Shown for a new material and hidden in edit mode, where layoutControlItemCurrentQuantity
        /// takes its place.
        /// </summary>
        private LayoutControlItem layoutControlItemInitialQuantity;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Hidden while creating and shown in edit mode, the reverse of the initial quantity item.
        /// </summary>
        private LayoutControlItem layoutControlItemCurrentQuantity;
        private SimpleSeparator simpleSeparator2;
        private MemoEdit textEditComment;
        /// <summary>
        /// First selection runs InitSupplierPrices. Any of three separate validation checks can
        /// switch the tab control here.
        /// </summary>
        private XtraTabPage xtraTabPageSupplierPrices;
        private LayoutControl layoutControl14;
        private LayoutControlGroup layoutControlGroup14;
        /// <summary>
        /// Supplier prices appear with two sets of grid fields. Each set has its own supplier, tax
        /// rate, netto, brutto, lead time and MOQ repository items, so editing one set does not
        /// change the other.
        /// </summary>
        private BindingSource bindingSourceMaterialSupplierBuy;
        private PanelControl panelControl9;
        private SimpleButton simpleButtonDeleteAll;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gridColSupplier;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditSupplier;
        private GridView repositoryItemSearchLookMaterialView;
        private GridColumn gridColumn4;
        private GridColumn gridColumn12;
        private GridColumn colNip1;
        private GridColumn gridColumn13;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditMTaxRate;
        private GridColumn gridColumn14;
        private RepositoryItemTextEdit repositoryItemTextEditMPriceNetto;
        private GridColumn gridColumn15;
        private RepositoryItemTextEdit repositoryItemTextEditMPriceBrutto;
        private GridColumn colLeadTime;
        private RepositoryItemTextEdit repositoryItemTextEditLeadTime;
        private GridColumn colMoq;
        private RepositoryItemTextEdit repositoryItemTextEditMoq;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem55;
        private LayoutControl layoutControl15;
        private LayoutControlGroup layoutControlGroup15;
        private PanelControl panelControl10;
        private SimpleButton simpleButtonMaterialSupplierBuyRemoveAll;
        private SimpleButton simpleButtonMaterialSupplierBuyRemove;
        private SimpleButton simpleButtonMaterialSupplierBuyAdd;
        /// <summary>
        /// The supplier, currency and tax rate columns are checked one after another without
        /// chaining. A row missing all three fails each check, unlike the sell-price grid.
        /// </summary>
        private GridControl gridControlMaterialSupplierBuy;
        private GridView gridViewMaterialSupplierBuy;
        /// <summary>
        /// First of the three supplier-buy validation checks.
        /// </summary>
        private GridColumn colGridSupplier;
        /// <summary>
        /// Last of the three supplier-buy checks. Any failure among them selects the supplier
        /// prices page.
        /// </summary>
        private GridColumn colTaxRateSupplierPrices;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditGridTaxRate;
        private GridColumn gridColumn19;
        private RepositoryItemTextEdit repositoryItemTextEditGridNetto;
        private GridColumn gridColumn20;
        private RepositoryItemTextEdit repositoryItemTextEditGridBrutto;
        private GridColumn gridColumn21;
        private RepositoryItemTextEdit repositoryItemTextEdit7;
        private GridColumn gridColumn22;
        private RepositoryItemTextEdit repositoryItemTextEdit8;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        /// <summary>
        /// Bound to the XyzClass enum.
        /// </summary>
        private LookUpEdit lookUpEditXyZClass;
        /// <summary>
        /// Bound to the AbcClass enum.
        /// </summary>
        private LookUpEdit lookUpEditAbcClass;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem58;
        /// <summary>
        /// This page has no branch in the tab-change handler, so selecting it only sets its Tag.
        /// Trade info is bound up front by BindTradeInfo in InitializeViewAsync.
        /// </summary>
        private XtraTabPage xtraTabPageTradeInfo;
        /// <summary>
        /// First selection runs InitAttachments.
        /// </summary>
        private XtraTabPage xtraTabPageAttachments;
        /// <summary>
        /// First selection runs InitResources.
        /// </summary>
        private XtraTabPage xtraTabPageResources;
        /// <summary>
        /// Material features come from ViewCache.GetMaterialFeatures.
        /// </summary>
        private BindingSource bindingSourceMaterialFeatures;
        private SearchLookUpEdit searchLookUpEditFeature;
        private GridView gridView4;
        private LayoutControlItem layoutControlItem26;
        private GridColumn colReference5;
        private GridColumn colName4;
        private GridColumn colDescription2;
        private GroupControl groupControl1;
        private LayoutControlItem layoutControlItem27;
        private LayoutControl layoutControl3;
        private PanelControl panelControl1;
        private SimpleButton simpleButtonRemoveSell;
        /// <summary>
        /// Adds a blank MaterialPriceDto by copying the rows into a new list and rebinding.
        /// </summary>
        private SimpleButton simpleButtonAddSell;
        /// <summary>
        /// Validated on price group, then currency, then tax rate. The first empty column stops the
        /// later checks and selects the prices page.
        /// </summary>
        private GridControl gridControlPlnSell;
        /// <summary>
        /// Its CellValueChanging handler acts only on colPriceGroup, so edits to other columns pass
        /// through untouched.
        /// </summary>
        private GridView gridViewSellPrices;
        private GridColumn colPriceGroup;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditPriceGroup;
        private GridColumn colTaxRate;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditTaxRate;
        private GridColumn colPriceNetto;
        private RepositoryItemTextEdit repositoryItemTextEditPriceNetto;
        private GridColumn colPriceBrutto;
        private RepositoryItemTextEdit repositoryItemTextEditPriceBrutto;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private GridColumn colCurrency;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditCurrency;
        /// <summary>
        /// Currencies come from ViewCache.GetCurrenciesAsync.
        /// </summary>
        private BindingSource bindingSourceCurrency;
        private TextEdit textEdit11;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Clicking sets the cell to whatever GetRecipient returns.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditRecipient;
        /// <summary>
        /// Clicking sets the cell to whatever GetSupplier returns.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditSupplier;
        private RepositoryItemButtonEdit repositoryItemButtonEditSupplier2;
        /// <summary>
        /// Its click handler writes the chosen supplier to both this editor and DataSource.Supplier
        /// in a single chained assignment.
        /// </summary>
        private ButtonEdit buttonEditSupplier;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup6;
        private BindingSource bindingSourceAvailableWidths;
        /// <summary>
        /// Bound to MaterialSizeStrategy, like the width and height strategy lookups.
        /// </summary>
        private LookUpEdit lookUpEditLengthStrategy;
        private TextEdit textEdit12;
        private LayoutControlItem layoutControlItem64;
        /// <summary>
        /// This nested tab control sits inside the available sizes page and holds one page each for
        /// lengths, widths and heights.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl16;
        private CheckEdit checkEditLengthIsWidth;
        private GridControl gridControlAvailableLengths;
        private GridView gridViewAvailableLenghts;
        private GridColumn colLength;
        private RepositoryItemTextEdit repositoryItemTextEditLenght;
        private GridColumn colSuggestedFrom;
        private GridColumn colSuggestedTo;
        private GridColumn colMoq1;
        private PanelControl panelControl7;
        private SimpleButton simpleButtonRemoveLenght;
        private SimpleButton simpleButtonAddLenght;
        /// <summary>
        /// This is the root layout group of the lengths layout control.
        /// </summary>
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem9;
        private XtraTabPage xtraTabPage2;
        private LayoutControlItem layoutControlItem65;
        private LayoutControl layoutControl12;
        private GridControl gridControlAvailableWidths;
        private GridView gridViewAvailableWidths;
        private GridColumn gridColumn1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn16;
        private PanelControl panelControl2;
        private SimpleButton simpleButtonRemoveWidth;
        private SimpleButton simpleButtonAddWidth;
        /// <summary>
        /// Bound to MaterialSizeStrategy.
        /// </summary>
        private LookUpEdit lookUpEditWidthStrategy;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem59;
        private XtraTabPage xtraTabPage3;
        private LayoutControl layoutControl4;
        private PanelControl panelControl11;
        private SimpleButton simpleButtonRemoveHeight;
        private SimpleButton simpleButtonAddHeight;
        private GridControl gridControl1;
        private GridView gridViewAvailableHeights;
        private GridColumn gridColumn17;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        /// <summary>
        /// Bound to MaterialSizeStrategy.
        /// </summary>
        private LookUpEdit lookUpEditHeightStrategy;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem63;
        private BindingSource bindingSourceAvailableHeights;
        private TextEdit textEdit13;
        private LayoutControlItem layoutControlItem67;
        /// <summary>
        /// Owners come from ViewCache.GetOwnersAsync, the first lookup loaded in
        /// InitializeViewAsync.
        /// </summary>
        private BindingSource bindingSourceOwner;
        private SearchLookUpEdit searchLookUpEditOwner;
        private GridView gridView1;
        private GridColumn colReference1;
        private GridColumn colName1;
        private GridColumn gridColumn5;
        private LayoutControlItem layoutControlItem69;
        /// <summary>
        /// Checked after the supplier and before the tax rate in supplier-buy validation.
        /// </summary>
        private GridColumn colCurrencySupplierPrices;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditSupplierCurrency;
        /// <summary>
        /// Document numbering definitions are bound through this source into the definition lookup.
        /// </summary>
        private BindingSource bindingSourceDocumentNumbers;
        /// <summary>
        /// Set to the first visible definition when the material has none, and disabled in edit
        /// mode when references may not change. Each new selection fetches that definition's
        /// setting and applies its host buttons.
        /// </summary>
        private LookUpEdit lookUpEditDefinition;
        private LayoutControlItem layoutControlItem70;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit8;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        /// <summary>
        /// Bound to the Gtu enum.
        /// </summary>
        private LookUpEdit lookupEditGtu;
        private LayoutControlItem GtuControlItem;
        /// <summary>
        /// Tax procedures use a CheckedComboBoxEdit, so more than one can be selected at once.
        /// </summary>
        private CheckedComboBoxEdit taxProcedureCheckedComboBoxEdit;
        /// <summary>
        /// The tax procedure editor gets its flags from TaxProcedure in InitializeViewAsync. In
        /// edit mode its value comes from DataSource.TaxProcedures.
        /// </summary>
        private LayoutControlItem layoutControlItemTaxProcedures;
        private TextEdit textEdit14;
        private LayoutControlItem layoutControlItem68;
    }
}
