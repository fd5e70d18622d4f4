/*
 * An edit form for one shipping document that gates editing and saving behind server and user
 * checks. The constructor gives the positions and connected-services grids empty typed collections
 * and registers the form's components as controls to lock while waiting. Whether the document can
 * be edited is asked at most once and cached: new documents are always editable, and existing ones
 * are checked through IShippingDocumentClient. Saving is allowed only if the shipping address,
 * position and price checks pass, run in that order and stopping at the first failure. During
 * saves the embedded address editor is disabled along with the other controls.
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Shipping
{
    public partial class ShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
    {
        /// <summary>
        /// Null means not yet determined. CanBeEdited fills it on its first call and returns the
        /// cached value afterwards, so at most one server request is made for each view instance.
        /// </summary>
        private bool? _canBeEdited;
        /// <summary>
        /// ValidateShippingAddress reads IsShippingDocumentAddressCodeRequired from this collection
        /// with First. For non-courier, non-post documents it must therefore be loaded and hold
        /// that setting before a save is validated, or First throws.
        /// </summary>
        private ICollection<DbSettingDto> _dbSettings;
        private LocalSettings _localSettings;
        private bool _discounted;
        private AttachmentsEditView _attachmentsEditView;
        private int _currentPositionOrder;
        private int _currentConnectedServicePositionOrder;
        /// <summary>
        /// May be null. SetWaitingControls checks for null before toggling it, so saving works
        /// whether or not the address editor has been created.
        /// </summary>
        private ShippingAddressEditView _addressEditView;
        private bool _importQuestionDone;
        private bool _updateAttachments;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl positionsGridGroupControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The constructor assigns this to defaultBindingSource, so it is the source the base edit
        /// view works with for the document itself.
        /// </summary>
        private BindingSource shippingDocumentDtoBindingSource;
        private GridControl gridControl;
        private GridView gridViewPositions;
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
        /// ValidatePositions counts the collection behind this source, not DataSource.Positions. A
        /// document counts as having positions only when this source's data is a non-empty
        /// ICollection of ShippingDocumentPositionDto.
        /// </summary>
        private BindingSource positionsBindingSource;
        private GridColumn colSingleUnitPriceInCurrency;
        private BindingSource mesurementUnitBindingSource;
        private BindingSource taxRateBindingSource;
        private GridColumn colUnit;
        private GridColumn colTaxRate;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditTax;
        private TextEdit documentNumberTextEdit;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonAdd;
        private GridColumn colValueNetto;
        private GridColumn colTaxValue;
        private GridColumn colValueBrutto;
        private CheckButton checkButtonDiscounted;
        private GridColumn colUnitPriceBeforeDiscount;
        private GridColumn colDiscountPercent;
        private RepositoryItemTextEdit repositoryItemTextEditPercent;
        private BindingSource ownerDtoBindingSource;
        private SimpleButton simpleButtonNumeration;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton simpleButtonRefresh;
        private LayoutControlItem layoutControlItem7;
        private RepositoryItemCalcEdit repositoryItemCalcEditPrice;
        private XtraTabControl xtraTabControlMain;
        private XtraTabPage xtraTabPageBasic;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem8;
        private XtraTabPage xtraTabPageAdvanced;
        private LayoutControl layoutControl5;
        private CheckEdit checkEditAllowExpired;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItemAllowExpired;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItemSumDiscount;
        private MemoEdit textEdit1;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private TextEdit textEdit6;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem15;
        private TextEdit textEdit8;
        private LayoutControlItem layoutControlItem16;
        private RepositoryItemCalcEdit repositoryItemCalcEditPriceBeforeDiscount;
        private XtraTabPage xtraTabPageRecipient;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup6;
        private TextEdit textEditCodValue;
        private CheckEdit checkEditCod;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private MemoEdit memoEditRecipientDetails2;
        private LayoutControlItem layoutControlItem20;
        private GroupControl groupControlShippingAddress;
        private LayoutControlItem layoutControlItem21;
        private PanelControl panelControl2;
        private LayoutControlItem layoutControlItem22;
        private SimpleButton simpleButtonGetAddressFromSupplier;
        private LayoutControlItem layoutControlItem23;
        private BindingSource bindingSourceProject;
        private GridColumn colMaterialExternalReference;
        private SearchLookUpEdit searchLookUpEditRegion;
        private BindingSource bindingSourceRegion;
        private GridView searchLookUpEdit1View;
        private GridColumn colReference3;
        private GridColumn colName3;
        private LayoutControlItem layoutControlItem24;
        private SimpleButton simpleButtonImport;
        private SimpleButton simpleButtonMoveUp;
        private SimpleButton simpleButtonMoveDown;
        private GridColumn colId;
        private SearchLookUpEdit searchLookUpEditCourierDocument;
        private BindingSource courierDocumentsBindingSource;
        private GridView gridView3;
        private GridColumn colNumber;
        private GridColumn colShippingAddress;
        private GridColumn colShippingAddress1;
        private GridColumn colShippingAddress2;
        private GridColumn colShippingAddress3;
        private LayoutControlItem layoutControlItem25;
        private TextEdit textEdit9;
        private LayoutControlItem layoutControlItem26;
        private RepositoryItemButtonEdit repositoryItemButtonEditMaterial;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView4;
        private LayoutControlItem layoutControlItem27;
        private BindingSource bindingSourceLogisticUnitFeature;
        private GridColumn colReference2;
        private GridColumn colName2;
        private BindingSource bindingSourceConnectedServices;
        private GroupControl groupControlConnectedServices;
        private LayoutControl layoutControl7;
        private PanelControl panelControl3;
        private SimpleButton simpleButtonConnectedUp;
        private SimpleButton simpleButtonConnectedDown;
        private SimpleButton simpleButtonConnectedRemove;
        private SimpleButton simpleButtonConnectedAdd;
        private GridControl gridControlConnectedServices;
        private GridView gridViewConnectedServices;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem28;
        private GridColumn colServicesQuantity;
        private GridColumn colServicesSingleUnitPrice;
        private GridColumn colServicesMeasurementUnit;
        private GridColumn colServicesTaxRate;
        private GridColumn colServicesServiceItem;
        private GridColumn colId1;
        private RepositoryItemButtonEdit repositoryItemButtonEditService;
        private RepositoryItemTextEdit repositoryItemTextEditConnectedQuantity;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditConnectedUnit;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditConnectedTaxRate;
        private RepositoryItemCalcEdit repositoryItemCalcEditConnectedPrice;
        private GridColumn colConnectedValueNetto;
        private GridColumn colConnectedTaxValue;
        private GridColumn colConnectedValueBrutto;
        private XtraTabPage xtraTabPagePrices;
        private XtraTabPage xtraTabPageAttachments;
        private LayoutControl layoutControl8;
        private DateEdit dateEditExchangeRateDate;
        private TextEdit textEditExchangeRate;
        private LookUpEdit lookUpEditCurrency2;
        private BindingSource bindingSourceCurrency;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LookUpEdit lookUpEditCurrency;
        private BindingSource bindingSourceWarehouse;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView searchLookUpEdit2View;
        private GridColumn colReference4;
        private GridColumn colName4;
        private LayoutControlItem layoutControlItem35;
        private BindingSource bindingSourceDocumentNumbers;
        private LookUpEdit lookUpEditDefinition;
        private LayoutControlItem layoutControlItem36;
        private DateEdit plannedDeliveryDateEdit;
        private LayoutControlItem layoutControlItem37;
        private DateEdit dateIssueDateEdit;
        private GridColumn colLength;
        private GridColumn colWidth;
        private GridColumn colPositionOrder;
        private GridColumn colPositionOrder1;
        private GridColumn colHeight;
        private GridColumn colOrderPosition;
        private XtraTabPage xtraTabPageSettings;
        private LayoutControl layoutControl9;
        private LayoutControlGroup Root;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit8;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private SearchLookUpEdit searchLookUpEditOwner;
        private GridView gridView11;
        private GridColumn colReference1;
        private GridColumn colName1;
        private GridColumn colNip1;
        private LayoutControlItem layoutControlItemOwner;
        private DateEdit dateEdit1;
        private LayoutControlItem layoutControlItem41;
        private GridColumn colRemarks;
        private SearchLookUpEdit searchLookUpEdit3;
        private BindingSource bindingSourceUsers;
        private GridView searchLookUpEdit3View;
        private LayoutControlItem layoutControlItem42;
        private GridColumn colLogin;
        private CheckEdit checkEditUpdatePricesWithShippedUnitsValue;
        private LayoutControlItem layoutControlItem43;
        private ButtonEdit buttonEditRecipient;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItemRecipient;
        private SimpleSeparator simpleSeparator2;
        private SearchLookUpEdit lookUpEditProject;
        private GridView searchLookUpEdit4View;
        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colDocumentStatus;
        private LookUpEdit lookUpEditPaymentWay;
        private LayoutControlItem layoutControlItemPaymentWay;
        private TextEdit textEdit10;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Builds the designer controls, then sets up the binding state that the validation and
        /// waiting logic below depend on.
        /// </summary>
        public ShippingDocumentEditView()
        {
            // Must run before the following lines, because they use binding sources and components
            // that this call creates.
            InitializeComponent();

            CloseCheck = true;
            // Points the base view at the document binding source rather than at one of the grid
            // or lookup sources.
            defaultBindingSource = shippingDocumentDtoBindingSource;

            // Empty typed collections give both grids a non-null source before any document is
            // loaded. Until the positions source is replaced or filled, ValidatePositions sees a
            // count of 0 and warns instead of passing.
            positionsBindingSource.DataSource = new System.Collections.ObjectModel.Collection<ShippingDocumentPositionDto>();
            bindingSourceConnectedServices.DataSource = new System.Collections.ObjectModel.Collection<ShippingDocumentConnectedServiceDto>();

            // Only components found by EnumerateComponents at this point are registered. The base
            // view can then lock all of them together while saving or waiting.
            SaveWaitingControls.AddRange(this.EnumerateComponents<System.ComponentModel.Component>());
        }

        /// <summary>
        /// Extends the base locking to the address editor, but only when saving. For example,
        /// saving=true and waiting=true disables it, and saving=true and waiting=false re-enables
        /// it. Any call with saving=false leaves it as it is and only runs the base logic.
        /// </summary>
        public override Task SetWaitingControls(bool saving, bool waiting)
        {
            if (saving && _addressEditView != null)
            {
                _addressEditView.Enabled = !waiting;
            }

            return base.SetWaitingControls(saving, waiting);
        }

        public override async Task<bool> CanBeEdited()
        {
            // A cached answer is returned without another server call. A change in the document's
            // editability on the server after this point is not picked up by this view.
            if (_canBeEdited.HasValue)
            {
                return _canBeEdited.Value;
            }

            // When not in editing mode (a new document), there is nothing on the server to check,
            // so it is marked editable locally.
            if (EditingMode == false)
            {
                _canBeEdited = true;
                return _canBeEdited.Value;
            }

            // Existing documents ask the server by id. The result is cached for later calls,
            // including a false result.
            _canBeEdited = await ClientProvider.Provide<IShippingDocumentClient>().Editable(DataSource.Id);
            return _canBeEdited.Value;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first false, so the user sees one message per attempt.
        /// For example, with a valid address and no positions, the positions warning appears and
        /// ValidatePrices, with its question, never runs.
        /// </summary>
        protected override Task<bool> CanBeSaved()
        {
            return Task.FromResult(ValidateShippingAddress() && ValidatePositions() && ValidatePrices());
        }

        /// <summary>
        /// Applies only when the document is set to update prices from shipped units. In that case,
        /// positive prices entered by hand may be unwanted, so the user must confirm them.
        /// </summary>
        private bool ValidatePrices()
        {
            if (DataSource.UpdatePricesWithShippedUnitsValue)
            {
                // Runs before the check below reads DataSource.Positions, so the check sees the
                // positions as they stand after this call.
                SetPositionDataSource();

                // Asks only if at least one position has a net unit price above 0. For example,
                // prices 0 and 12.5 trigger the question, while all zeros skip it. Only a No
                // answer blocks the save; any other answer lets it continue.
                if (DataSource.Positions.Any(x => x.NetUnitPriceInCurrency > 0) && MessageBoxHelper.Question(Messages.PositionsContainsPositivePricesAndOptionUpdatePricesWithShippedUnitsValueIsSetProceed) == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the grid's binding source rather than the document DTO.
        /// </summary>
        private bool ValidatePositions()
        {
            // If the source is not an ICollection of ShippingDocumentPositionDto, the as-cast
            // yields null and ?.Count gives null. Null > 0 is false, so that case falls through to
            // the warning, just like an empty collection.
            if ((positionsBindingSource.DataSource as ICollection<ShippingDocumentPositionDto>)?.Count > 0)
            {
                return true;
            }

            MessageBoxHelper.Warning(ErrorMessages.DocumentShouldHaveAtLeaseOnePosition);
            return false;
        }

        /// <summary>
        /// Requires an address code only for document types other than courier and post, and only
        /// when the database setting asks for it.
        /// </summary>
        private bool ValidateShippingAddress()
        {
            // Courier and post documents skip the address check entirely, so the db settings are
            // not read for them.
            if (DataSource.DocumentType == ShippingDocumentType.Courier ||
                DataSource.DocumentType == ShippingDocumentType.Post)
            {
                return true;
            }

            // bool.Parse accepts only "True" or "False" (case-insensitive, surrounding whitespace
            // allowed) and throws on any other stored value. Because && short-circuits,
            // DataSource.ShippingAddress is read only when the setting is true. An empty string
            // counts as missing, the same as null.
            if (bool.Parse(_dbSettings.First(x => x.Name == DbSettingEnum.IsShippingDocumentAddressCodeRequired).Value) && string.IsNullOrEmpty(DataSource.ShippingAddress.Reference))
            {
                // Switches to the recipient tab before warning, so the address fields the message
                // refers to are on screen.
                xtraTabControlMain.SelectedTabPage = xtraTabPageRecipient;
                MessageBoxHelper.Warning(ErrorMessages.EnterTheDeliveryAddressCode);
                return false;
            }

            return true;
        }
    }
}
