/*
 * A two-tab dialog lets the user pick either a material or a service item from a filterable grid,
 * and add, edit, duplicate, inspect or refresh entries without leaving it. The constructor builds
 * one data helper per grid and gives it a status-label callback. It then restores saved grid
 * layouts and disables buttons the user has no right for. OnLoad shows only the requested tabs,
 * loads their lists and puts the cursor in the filter row. Picking a row stores it in Material or
 * ServiceItem and clears the other, then CloseDialog saves both layouts and returns OK. Add,
 * duplicate and create-product can also close with the new entry when the helper's filter has
 * CloseAfterAdding set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.ServiceItems;


namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// After an OK result, callers read Material or ServiceItem. Each selection helper nulls the
    /// other property first, so a row picked by double-click or Enter leaves only one of them set.
    /// </summary>
    public class MaterialListDialogView : BaseDialogView
    {
        /// <summary>
        /// Set only by the constructor. These flags decide which tab pages are visible and which
        /// helpers load data in OnLoad and Initialize.
        /// </summary>
        private readonly bool _showServiceItems;
        private readonly bool _showMaterials;

        /// <summary>
        /// Container for the two binding sources created in InitializeComponent; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMaterials;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Bound at design time to the MaterialDto type, and handed to MaterialDataHelper in the
        /// constructor together with gridViewMaterials.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMaterials;
        private GridControl gridControlMaterials;
        private GridView gridViewMaterials;
        /// <summary>
        /// Each column's FieldName in InitializeComponent binds it to a MaterialDto member. Dotted
        /// names reach into nested objects, for example colUnit shows Unit.Description.
        /// </summary>
        private GridColumn colType;
        private GridColumn colMaterialReference;
        private GridColumn colIndex;
        private GridColumn colExternalReference;
        private GridColumn colName;
        private GridColumn colExternalName;
        private GridColumn colSingleUnitPrice;
        private GridColumn colUnit;
        private GridColumn colTaxRate;
        private GridColumn colQuantityInWarehouse;
        private GridColumn colReservation;
        private GridColumn colInOrder;
        private GridColumn colMaterialGroup;
        private GridColumn colComment;
        private GridColumn colEan;
        private GridColumn colAbcClass;
        private GridColumn colXyzClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SimpleButton simpleButtonMaterialInfo;
        private SimpleButton simpleButtonMaterialRefresh;
        private SimpleButton simpleButtonMaterialDuplicate;
        private SimpleButton simpleButtonMaterialEdit;
        private SimpleButton simpleButtonMaterialAdd;
        private PanelControl panelControlHeader;
        private LabelControl labelControlMaterialStatus;
        private LabelControl labelControlMaterialRefreshTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageServices;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private PanelControl panelControl3;
        private LabelControl labelControlServiceStatus;
        private LabelControl labelControlServiceRefreshTime;
        private PanelControl panelControl4;
        private SimpleButton simpleButtonServiceInfo;
        private SimpleButton simpleButtonServiceRefresh;
        private SimpleButton simpleButtonServiceDuplicate;
        private SimpleButton simpleButtonServiceEdit;
        private SimpleButton simpleButtonServiceAdd;
        private GridControl gridControlServices;
        private GridView gridViewServices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Bound at design time to the ServiceItemDto type, and handed to ServiceItemDataHelper in
        /// the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceServiceItems;
        /// <summary>
        /// Service grid columns. The 1 suffix separates them from same-named material columns, for
        /// example colName1 also binds Name.
        /// </summary>
        private GridColumn colServiceReference;
        private GridColumn colName1;
        private GridColumn colMeasurementUnit;
        private GridColumn colTaxRate1;
        private GridColumn colUserComment;
        private GridColumn colSingleUnitPrice1;
        /// <summary>
        /// colFeature shows Feature.Reference and colFeature1 shows Feature.Name; colOwner and
        /// colOwner1 below follow the same reference/name pairing for Owner.
        /// </summary>
        private GridColumn colFeature;
        private GridColumn colFeature1;
        private SimpleButton simpleButtonMaterialsOrganizeView;
        private GridColumn colSupplier;

        /// <summary>
        /// Set by SetSelectedMaterial and by the add, duplicate and create-product paths before
        /// closing; SetSelectedService sets it to null.
        /// </summary>
        public MaterialDto Material { get; private set; }
        /// <summary>
        /// Created in the constructor. Every load, refresh, filter and customization call for the
        /// materials grid goes through it.
        /// </summary>
        public MaterialDataHelper MaterialDataHelper { get; set; }

        /// <summary>
        /// Mirror of Material for the services grid; SetSelectedMaterial sets it to null.
        /// </summary>
        public ServiceItemDto ServiceItem { get; private set; }
        public ServiceItemDataHelper ServiceItemDataHelper { get; set; }
        private GridColumn colOwner;
        private GridColumn colOwner1;
        private SimpleButton simpleButtonServicesOrganizeView;
        private SimpleButton simpleButtonCreateProduct;
        private GridColumn colSupplierReferences;

        /// <summary>
        /// The helpers take grid views and binding sources as arguments, so they can only be built
        /// after InitializeComponent has created those controls.
        /// </summary>
        public MaterialListDialogView(string context, bool showServiceItems, bool showMaterials)
        {
            _showServiceItems = showServiceItems;
            _showMaterials = showMaterials;

            Context = context;

            InitializeComponent();

            // Each tab gets its own pair of labels. The helper's SetPositionCount method is passed
            // to the data helper as a callback.
            var materialRefreshTimeHelper =
                new RefreshTimeHelper(labelControlMaterialRefreshTime, labelControlMaterialStatus);
            MaterialDataHelper = new MaterialDataHelper(this, FilterType.MaterialDefault, gridViewMaterials,
                bindingSourceMaterials, materialRefreshTimeHelper.SetPositionCount);

            var serviceRefreshTimeHelper =
                new RefreshTimeHelper(labelControlServiceRefreshTime, labelControlServiceStatus);
            ServiceItemDataHelper = new ServiceItemDataHelper(this, FilterType.ServiceItemDefault, gridViewServices,
                bindingSourceServiceItems, serviceRefreshTimeHelper.SetPositionCount);

            // Restores each grid's saved layout; CloseDialog saves both layouts again when the
            // dialog closes with a selection.
            LoadGridLayout(gridViewMaterials);
            LoadGridLayout(gridViewServices);

            // Rights only disable buttons here. The click handlers themselves run without a
            // further rights check.
            MaterialsSetRights();
            ServicesSetRights();
        }

        /// <summary>
        /// Loads services first, then materials, skipping any tab that is not shown. OnLoad makes
        /// the same OnOpeningAsync calls when the form loads.
        /// </summary>
        public async Task Initialize()
        {
            if (_showServiceItems) await ServiceItemDataHelper.OnOpeningAsync();
            if (_showMaterials) await MaterialDataHelper.OnOpeningAsync();
        }

        /// <summary>
        /// The designer selects the materials page by default, so the selection below overrides it.
        /// Being async void, any exception from the awaited loads surfaces on the UI context.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            xtraTabPageServices.PageVisible = _showServiceItems;
            xtraTabPageMaterials.PageVisible = _showMaterials;

            // When both tabs are shown the services tab wins. The services list is awaited before
            // the materials list starts loading.
            if (_showServiceItems)
            {
                xtraTabControl.SelectedTabPage = xtraTabPageServices;
                await ServiceItemDataHelper.OnOpeningAsync();
            }
            else if (_showMaterials)
            {
                xtraTabControl.SelectedTabPage = xtraTabPageMaterials;
            }

            if (_showMaterials) await MaterialDataHelper.OnOpeningAsync();
            // Focuses the filter only when exactly one tab is shown. Example: both flags true
            // gives false || false, so no focus is set here, and focus follows later tab switches
            // instead.
            if ((_showServiceItems && !_showMaterials) || (!_showServiceItems && _showMaterials))
                SetAutoFilterFocus();
        }

        /// <summary>
        /// Runs on every tab switch, so each switch puts the cursor back into that tab's filter
        /// row.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SetAutoFilterFocus();
        }

        /// <summary>
        /// BeginInvoke defers the work until pending messages are processed. ForceInitialize makes
        /// sure the grid view exists before it is focused, and ShowEditor opens the auto-filter
        /// cell so typed text filters at once.
        /// </summary>
        private void SetAutoFilterFocus()
        {
            if (xtraTabControl.SelectedTabPage == xtraTabPageMaterials)
            {
                BeginInvoke((MethodInvoker) delegate
                {
                    gridControlMaterials.ForceInitialize();
                    gridControlMaterials.Focus();
                    gridViewMaterials.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gridViewMaterials.FocusedColumn = colMaterialReference;
                    gridViewMaterials.ShowEditor();
                });
            }

            if (xtraTabControl.SelectedTabPage == xtraTabPageServices)
            {
                BeginInvoke((MethodInvoker) delegate
                {
                    gridControlServices.ForceInitialize();
                    gridControlServices.Focus();
                    gridViewServices.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gridViewServices.FocusedColumn = colServiceReference;
                    gridViewServices.ShowEditor();
                });
            }
        }

        /// <summary>
        /// Add and duplicate share one right because both create a new material; edit needs the
        /// update right.
        /// </summary>
        private void MaterialsSetRights()
        {
            if (!ZalmeMex.Common.Communication.Credentials.UserHasRight(RightEnum.MaterialAdd))
            {
                simpleButtonMaterialAdd.Enabled = simpleButtonMaterialDuplicate.Enabled = false;
            }

            if (!ZalmeMex.Common.Communication.Credentials.UserHasRight(RightEnum.MaterialUpdate))
            {
                simpleButtonMaterialEdit.Enabled = false;
            }
        }

        private void ServicesSetRights()
        {
            if (!ZalmeMex.Common.Communication.Credentials.UserHasRight(RightEnum.ServiceItemAdd))
            {
                simpleButtonServiceAdd.Enabled = simpleButtonServiceDuplicate.Enabled = false;
            }

            if (!ZalmeMex.Common.Communication.Credentials.UserHasRight(RightEnum.ServiceItemUpdate))
            {
                simpleButtonServiceEdit.Enabled = false;
            }
        }

        #region Events
        /// <summary>
        /// Double-click and Enter both lead to MaterialSelected, which closes the dialog only if a
        /// MaterialDto row is selected.
        /// </summary>
        private void gridViewMaterials_DoubleClick(object sender, EventArgs e)
        {
            MaterialSelected();
        }

        /// <summary>
        /// Any key other than Return is ignored, so arrows and typing keep their normal grid
        /// behaviour.
        /// </summary>
        private void gridViewMaterials_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            MaterialSelected();
        }

        private void gridViewServices_DoubleClick(object sender, EventArgs e)
        {
            ServiceSelected();
        }

        private void gridViewServices_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            ServiceSelected();
        }

        /// <summary>
        /// Starts from the default DTO from MaterialHelper and adds three host buttons in order:
        /// recipe, machines, side products. CloseDialog does not leave this handler, so the list is
        /// still reloaded after it runs.
        /// </summary>
        private async void simpleButtonMaterialAdd_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                form.DataSource = await MaterialHelper.GetDefaultMaterialDto();
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialRecipe,
                    Order = 1,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.EditRecipe
                });
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialMachines,
                    Order = 2,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.EditManufacturingMachines
                });
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialSideProducts,
                    Checked = false,
                    Order = 3,
                    EditViewHostAction = EditViewHostAction.EditSideProducts
                });
                // A cancelled dialog returns here; the using block still disposes the form.
                if (await form.ShowDialogAsync() != DialogResult.OK) return;
                if (MaterialDataHelper.Filter.CloseAfterAdding)
                {
                    Material = form.DataSource;
                    CloseDialog();
                }

                await MaterialDataHelper.LoadDataAsync();
            }
        }

        /// <summary>
        /// Starts from an empty ServiceItemDto. On OK, the handler follows the same
        /// close-then-reload sequence as the material add.
        /// </summary>
        private async void simpleButtonServiceAdd_Click(object sender, EventArgs e)
        {
            var form = EditViewProvider<ServiceItemDto>.Provide(typeof(ServiceItemEditView));
            form.DataSource = new ServiceItemDto();
            if (await form.ShowDialogAsync() ==
                DialogResult.OK)
            {
                if (ServiceItemDataHelper.Filter.CloseAfterAdding)
                {
                    ServiceItem = form.DataSource;
                    CloseDialog();
                }

                await ServiceItemDataHelper.LoadDataAsync();
            }

            form.Dispose();
        }

        /// <summary>
        /// Fetches a fresh copy by reference from the server instead of editing the grid row.
        /// ThrowException, SearchExternalReference and IncludeQuantity are set on the filter. The
        /// finally block disposes the form on cancel, OK or an exception.
        /// </summary>
        private async void simpleButtonMaterialEdit_Click(object sender, EventArgs e)
        {
            if (!SetSelectedMaterial()) return;

            var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView));
            try
            {
                form.DataSource =
                    await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
                        {ThrowException = true, Filter = Material.Reference, SearchExternalReference = true, IncludeQuantity = true});

                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialRecipe,
                    Order = 1,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.EditRecipe
                });
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialMachines,
                    Order = 2,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.EditManufacturingMachines
                });
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialSideProducts,
                    Checked = false,
                    Order = 3,
                    EditViewHostAction = EditViewHostAction.EditSideProducts
                });

                // On OK only the current list is refreshed, unlike add, which reloads through
                // LoadDataAsync.
                form.EditingMode = true;
                if (await form.ShowDialogAsync() != DialogResult.OK) return;
                await MaterialDataHelper.RefreshCurrentList();
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Hands the selected grid row object itself to the editor, not a copy loaded from the
        /// server.
        /// </summary>
        private async void simpleButtonServiceEdit_Click(object sender, EventArgs e)
        {
            if (!SetSelectedService()) return;

            var form = EditViewProvider<ServiceItemDto>.Provide(typeof(ServiceItemEditView));
            form.DataSource = ServiceItem;

            form.EditingMode = true;
            if (await form.ShowDialogAsync() == DialogResult.OK)
                await ServiceItemDataHelper.RefreshCurrentList();
            form.Dispose();
        }

        /// <summary>
        /// Copies the selected material with Id set to 0 and both references blank, so the copy
        /// does not carry the source's keys. No recipe, machine or side-product host buttons are
        /// added here.
        /// </summary>
        private async void simpleButtonMaterialDuplicate_Click(object sender, EventArgs e)
        {
            if (!SetSelectedMaterial()) return;

            var materialToCopy = Material.Clone();
            materialToCopy.Id = 0;

            materialToCopy.Reference = string.Empty;
            materialToCopy.ExternalReference = string.Empty;

            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                form.DataSource = materialToCopy;
                if (await form.ShowDialogAsync() != DialogResult.OK) return;
                if (MaterialDataHelper.Filter.CloseAfterAdding)
                {
                    Material = form.DataSource;
                    CloseDialog();
                }

                await MaterialDataHelper.LoadDataAsync();
            }
        }

        /// <summary>
        /// Service items have only Reference blanked. Otherwise the handler follows the material
        /// duplicate: close when CloseAfterAdding is set, then reload.
        /// </summary>
        private async void simpleButtonServiceDuplicate_Click(object sender, EventArgs e)
        {
            if (!SetSelectedService()) return;

            var serviceItemToCopy = ServiceItem.Clone();
            serviceItemToCopy.Id = 0;

            serviceItemToCopy.Reference = string.Empty;

            using (var form = EditViewProvider<ServiceItemDto>.Provide(typeof(ServiceItemEditView)))
            {
                form.DataSource = serviceItemToCopy;
                if (await form.ShowDialogAsync() != DialogResult.OK) return;
                if (ServiceItemDataHelper.Filter.CloseAfterAdding)
                {
                    ServiceItem = form.DataSource;
                    CloseDialog();
                }

                await ServiceItemDataHelper.LoadDataAsync();
            }
        }

        /// <summary>
        /// Opens a separate info view on the selected row and ignores its result.
        /// </summary>
        private async void simpleButtonMaterialInfo_Click(object sender, EventArgs e)
        {
            if (!SetSelectedMaterial()) return;

            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialInfoEditView)))
            {
                form.DataSource = Material;
                await form.ShowDialogAsync();
            }
        }

        /// <summary>
        /// A synchronous modal window keyed by the service's reference and Id, centred on screen.
        /// </summary>
        private void simpleButtonServiceInfo_Click(object sender, EventArgs e)
        {
            if (!SetSelectedService()) return;

            using (var viewForm = new ServiceItemTransactionsDialogView(ServiceItem.Reference, ServiceItem.Id))
            {
                viewForm.StartPosition = FormStartPosition.CenterScreen;
                viewForm.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads the whole materials list through the helper.
        /// </summary>
        private async void simpleButtonMaterialRefresh_Click(object sender, EventArgs e)
        {
            await MaterialDataHelper.LoadDataAsync();
        }

        private async void simpleButtonServiceRefresh_Click(object sender, EventArgs e)
        {
            await ServiceItemDataHelper.LoadDataAsync();
        }
        #endregion

        private void MaterialSelected()
        {
            if (!SetSelectedMaterial()) return;
            CloseDialog();
        }

        private void ServiceSelected()
        {
            if (!SetSelectedService()) return;
            CloseDialog();
        }

        /// <summary>
        /// ServiceItem is cleared before any check. With no selected rows the method returns false
        /// and Material keeps its old value. A selected handle whose row is not a MaterialDto sets
        /// Material to null and also returns false.
        /// </summary>
        private bool SetSelectedMaterial()
        {
            ServiceItem = null;

            // The materials grid allows multi-select, so only the first entry returned by
            // GetSelectedRows becomes the selection.
            var selRowHandles = gridViewMaterials.GetSelectedRows();
            if (!selRowHandles.Any()) return false;

            Material = gridViewMaterials.GetRow(selRowHandles[0]) as MaterialDto;
            if (Material == null) return false;

            return true;
        }

        /// <summary>
        /// Same steps as SetSelectedMaterial for the services grid; Material is cleared first.
        /// </summary>
        private bool SetSelectedService()
        {
            Material = null;

            var selRowHandles = gridViewServices.GetSelectedRows();
            if (!selRowHandles.Any()) return false;

            ServiceItem = gridViewServices.GetRow(selRowHandles[0]) as ServiceItemDto;
            if (ServiceItem == null) return false;

            return true;
        }

        /// <summary>
        /// Saves both layouts, including a hidden tab's, then closes with OK so the caller can read
        /// Material or ServiceItem.
        /// </summary>
        private void CloseDialog()
        {
            SaveGridLayout(gridViewMaterials);
            SaveGridLayout(gridViewServices);

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Opens the helper's customization form for the materials grid.
        /// </summary>
        private async void SimpleButtonMaterialsOrganizeViewOnClick(object sender, EventArgs e)
        {
            await MaterialDataHelper.ShowCustomizationForm();
        }

        private async void SimpleButtonServicesOrganizeViewOnClick(object sender, EventArgs e)
        {
            await ServiceItemDataHelper.ShowCustomizationForm();
        }

        /// <summary>
        /// Uses every selected material, not only the first. With none selected it warns and stops.
        /// A null result from CreateProductWithRecipe leaves the list unchanged; otherwise the new
        /// product is added to the list without a full reload.
        /// </summary>
        private async void SimpleButtonCreateProductOnClick(object sender, EventArgs e)
        {
            var selectedMaterials = gridViewMaterials.GetSelectedItems<MaterialDto>().ToList();

            if (!selectedMaterials.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var newProduct = await MaterialHelper.CreateProductWithRecipe(selectedMaterials);
            if (newProduct != null)
            {
                if (MaterialDataHelper.Filter.CloseAfterAdding)
                {
                    Material = newProduct;
                    CloseDialog();
                }

                await MaterialDataHelper.AddItem(newProduct);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// components holds the binding sources; the grids and other controls are released through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the services page comes before the materials page, but materials is
        /// selected. Both grids are read-only with an auto-filter row, and only the materials grid
        /// allows multi-select. Six format rules colour AbcClass A/B/C and XyzClass X/Y/Z green,
        /// orange and red.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialListDialogView));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			this.colAbcClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colXyzClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageMaterials = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
			this.labelControlMaterialStatus = new DevExpress.XtraEditors.LabelControl();
			this.labelControlMaterialRefreshTime = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonMaterialsOrganizeView = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMaterialInfo = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMaterialRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCreateProduct = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMaterialDuplicate = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMaterialEdit = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonMaterialAdd = new DevExpress.XtraEditors.SimpleButton();
			this.gridControlMaterials = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceMaterials = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewMaterials = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaterialGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEan = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFeature1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierReferences = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabPageServices = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlServiceStatus = new DevExpress.XtraEditors.LabelControl();
			this.labelControlServiceRefreshTime = new DevExpress.XtraEditors.LabelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonServiceInfo = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonServicesOrganizeView = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonServiceRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonServiceDuplicate = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonServiceEdit = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonServiceAdd = new DevExpress.XtraEditors.SimpleButton();
			this.gridControlServices = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceServiceItems = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewServices = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colServiceReference = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSingleUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPageMaterials.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
			this.panelControlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlMaterials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMaterials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			this.xtraTabPageServices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlServices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceServiceItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewServices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			this.SuspendLayout();
			// 
			// colAbcClass
			// 
			resources.ApplyResources(this.colAbcClass, "colAbcClass");
			this.colAbcClass.FieldName = "AbcClass";
			this.colAbcClass.MinWidth = 17;
			this.colAbcClass.Name = "colAbcClass";
			// 
			// colXyzClass
			// 
			resources.ApplyResources(this.colXyzClass, "colXyzClass");
			this.colXyzClass.FieldName = "XyzClass";
			this.colXyzClass.MinWidth = 17;
			this.colXyzClass.Name = "colXyzClass";
			// 
			// xtraTabControl
			// 
			resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPageMaterials;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageServices,
            this.xtraTabPageMaterials});
			this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
			// 
			// xtraTabPageMaterials
			// 
			resources.ApplyResources(this.xtraTabPageMaterials, "xtraTabPageMaterials");
			this.xtraTabPageMaterials.Controls.Add(this.layoutControl1);
			this.xtraTabPageMaterials.Name = "xtraTabPageMaterials";
			// 
			// layoutControl1
			// 
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Controls.Add(this.panelControlHeader);
			this.layoutControl1.Controls.Add(this.panelControl1);
			this.layoutControl1.Controls.Add(this.gridControlMaterials);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// panelControlHeader
			// 
			resources.ApplyResources(this.panelControlHeader, "panelControlHeader");
			this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlHeader.Controls.Add(this.labelControlMaterialStatus);
			this.panelControlHeader.Controls.Add(this.labelControlMaterialRefreshTime);
			this.panelControlHeader.Name = "panelControlHeader";
			// 
			// labelControlMaterialStatus
			// 
			resources.ApplyResources(this.labelControlMaterialStatus, "labelControlMaterialStatus");
			this.labelControlMaterialStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMaterialStatus.Appearance.Font")));
			this.labelControlMaterialStatus.Appearance.Options.UseFont = true;
			this.labelControlMaterialStatus.Name = "labelControlMaterialStatus";
			// 
			// labelControlMaterialRefreshTime
			// 
			resources.ApplyResources(this.labelControlMaterialRefreshTime, "labelControlMaterialRefreshTime");
			this.labelControlMaterialRefreshTime.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControlMaterialRefreshTime.Appearance.Options.UseFont = true;
			this.labelControlMaterialRefreshTime.Appearance.Options.UseForeColor = true;
			this.labelControlMaterialRefreshTime.Name = "labelControlMaterialRefreshTime";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.simpleButtonMaterialsOrganizeView);
			this.panelControl1.Controls.Add(this.simpleButtonMaterialInfo);
			this.panelControl1.Controls.Add(this.simpleButtonMaterialRefresh);
			this.panelControl1.Controls.Add(this.simpleButtonCreateProduct);
			this.panelControl1.Controls.Add(this.simpleButtonMaterialDuplicate);
			this.panelControl1.Controls.Add(this.simpleButtonMaterialEdit);
			this.panelControl1.Controls.Add(this.simpleButtonMaterialAdd);
			this.panelControl1.Name = "panelControl1";
			// 
			// simpleButtonMaterialsOrganizeView
			// 
			resources.ApplyResources(this.simpleButtonMaterialsOrganizeView, "simpleButtonMaterialsOrganizeView");
			this.simpleButtonMaterialsOrganizeView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialsOrganizeView.ImageOptions.Image")));
			this.simpleButtonMaterialsOrganizeView.Name = "simpleButtonMaterialsOrganizeView";
			this.simpleButtonMaterialsOrganizeView.Click += new System.EventHandler(this.SimpleButtonMaterialsOrganizeViewOnClick);
			// 
			// simpleButtonMaterialInfo
			// 
			resources.ApplyResources(this.simpleButtonMaterialInfo, "simpleButtonMaterialInfo");
			this.simpleButtonMaterialInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialInfo.ImageOptions.Image")));
			this.simpleButtonMaterialInfo.Name = "simpleButtonMaterialInfo";
			this.simpleButtonMaterialInfo.Click += new System.EventHandler(this.simpleButtonMaterialInfo_Click);
			// 
			// simpleButtonMaterialRefresh
			// 
			resources.ApplyResources(this.simpleButtonMaterialRefresh, "simpleButtonMaterialRefresh");
			this.simpleButtonMaterialRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialRefresh.ImageOptions.Image")));
			this.simpleButtonMaterialRefresh.Name = "simpleButtonMaterialRefresh";
			this.simpleButtonMaterialRefresh.Click += new System.EventHandler(this.simpleButtonMaterialRefresh_Click);
			// 
			// simpleButtonCreateProduct
			// 
			resources.ApplyResources(this.simpleButtonCreateProduct, "simpleButtonCreateProduct");
			this.simpleButtonCreateProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCreateProduct.ImageOptions.Image")));
			this.simpleButtonCreateProduct.Name = "simpleButtonCreateProduct";
			this.simpleButtonCreateProduct.Click += new System.EventHandler(this.SimpleButtonCreateProductOnClick);
			// 
			// simpleButtonMaterialDuplicate
			// 
			resources.ApplyResources(this.simpleButtonMaterialDuplicate, "simpleButtonMaterialDuplicate");
			this.simpleButtonMaterialDuplicate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialDuplicate.ImageOptions.Image")));
			this.simpleButtonMaterialDuplicate.Name = "simpleButtonMaterialDuplicate";
			this.simpleButtonMaterialDuplicate.Click += new System.EventHandler(this.simpleButtonMaterialDuplicate_Click);
			// 
			// simpleButtonMaterialEdit
			// 
			resources.ApplyResources(this.simpleButtonMaterialEdit, "simpleButtonMaterialEdit");
			this.simpleButtonMaterialEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialEdit.ImageOptions.Image")));
			this.simpleButtonMaterialEdit.Name = "simpleButtonMaterialEdit";
			this.simpleButtonMaterialEdit.Click += new System.EventHandler(this.simpleButtonMaterialEdit_Click);
			// 
			// simpleButtonMaterialAdd
			// 
			resources.ApplyResources(this.simpleButtonMaterialAdd, "simpleButtonMaterialAdd");
			this.simpleButtonMaterialAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
			this.simpleButtonMaterialAdd.Name = "simpleButtonMaterialAdd";
			this.simpleButtonMaterialAdd.Click += new System.EventHandler(this.simpleButtonMaterialAdd_Click);
			// 
			// gridControlMaterials
			// 
			resources.ApplyResources(this.gridControlMaterials, "gridControlMaterials");
			this.gridControlMaterials.DataSource = this.bindingSourceMaterials;
			this.gridControlMaterials.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMaterials.EmbeddedNavigator.AccessibleDescription");
			this.gridControlMaterials.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMaterials.EmbeddedNavigator.AccessibleName");
			this.gridControlMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gridControlMaterials.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.Anchor")));
			this.gridControlMaterials.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.BackgroundImage")));
			this.gridControlMaterials.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlMaterials.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.ImeMode")));
			this.gridControlMaterials.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.Margin")));
			this.gridControlMaterials.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.MaximumSize")));
			this.gridControlMaterials.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.TextLocation")));
			this.gridControlMaterials.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMaterials.EmbeddedNavigator.ToolTip");
			this.gridControlMaterials.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterials.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlMaterials.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMaterials.EmbeddedNavigator.ToolTipTitle");
			this.gridControlMaterials.MainView = this.gridViewMaterials;
			this.gridControlMaterials.Name = "gridControlMaterials";
			this.gridControlMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterials});
			// 
			// bindingSourceMaterials
			// 
			this.bindingSourceMaterials.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
			// 
			// gridViewMaterials
			// 
			resources.ApplyResources(this.gridViewMaterials, "gridViewMaterials");
			this.gridViewMaterials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colMaterialReference,
            this.colIndex,
            this.colExternalReference,
            this.colName,
            this.colExternalName,
            this.colSingleUnitPrice,
            this.colUnit,
            this.colTaxRate,
            this.colQuantityInWarehouse,
            this.colReservation,
            this.colInOrder,
            this.colMaterialGroup,
            this.colComment,
            this.colEan,
            this.colAbcClass,
            this.colXyzClass,
            this.colFeature,
            this.colFeature1,
            this.colSupplier,
            this.colOwner,
            this.colOwner1,
            this.colSupplierReferences});
			this.gridViewMaterials.DetailHeight = 284;
			gridFormatRule1.Column = this.colAbcClass;
			gridFormatRule1.ColumnApplyTo = this.colAbcClass;
			gridFormatRule1.Name = "FormatAbcGreen";
			formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Green;
			formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression1.Expression = "[AbcClass] = \'A\'";
			gridFormatRule1.Rule = formatConditionRuleExpression1;
			gridFormatRule2.Column = this.colAbcClass;
			gridFormatRule2.ColumnApplyTo = this.colAbcClass;
			gridFormatRule2.Name = "FormatAbcOrange";
			formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression2.Expression = "[AbcClass] = \'B\'";
			gridFormatRule2.Rule = formatConditionRuleExpression2;
			gridFormatRule3.Column = this.colAbcClass;
			gridFormatRule3.ColumnApplyTo = this.colAbcClass;
			gridFormatRule3.Name = "FormatAbcRed";
			formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression3.Expression = "[AbcClass] = \'C\'";
			gridFormatRule3.Rule = formatConditionRuleExpression3;
			gridFormatRule4.Column = this.colXyzClass;
			gridFormatRule4.ColumnApplyTo = this.colXyzClass;
			gridFormatRule4.Name = "FormatXyzreen";
			formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Green;
			formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression4.Expression = "[XyzClass] = \'X\'";
			gridFormatRule4.Rule = formatConditionRuleExpression4;
			gridFormatRule5.Column = this.colXyzClass;
			gridFormatRule5.ColumnApplyTo = this.colXyzClass;
			gridFormatRule5.Name = "FormatXyzOrange";
			formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression5.Expression = "[XyzClass] = \'Y\'";
			gridFormatRule5.Rule = formatConditionRuleExpression5;
			gridFormatRule6.Column = this.colXyzClass;
			gridFormatRule6.ColumnApplyTo = this.colXyzClass;
			gridFormatRule6.Name = "FormatXyzRed";
			formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression6.Expression = "[XyzClass] = \'Z\'";
			gridFormatRule6.Rule = formatConditionRuleExpression6;
			this.gridViewMaterials.FormatRules.Add(gridFormatRule1);
			this.gridViewMaterials.FormatRules.Add(gridFormatRule2);
			this.gridViewMaterials.FormatRules.Add(gridFormatRule3);
			this.gridViewMaterials.FormatRules.Add(gridFormatRule4);
			this.gridViewMaterials.FormatRules.Add(gridFormatRule5);
			this.gridViewMaterials.FormatRules.Add(gridFormatRule6);
			this.gridViewMaterials.GridControl = this.gridControlMaterials;
			this.gridViewMaterials.Name = "gridViewMaterials";
			this.gridViewMaterials.OptionsBehavior.Editable = false;
			this.gridViewMaterials.OptionsSelection.MultiSelect = true;
			this.gridViewMaterials.OptionsView.ShowAutoFilterRow = true;
			this.gridViewMaterials.OptionsView.ShowGroupPanel = false;
			this.gridViewMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewMaterials_KeyDown);
			this.gridViewMaterials.DoubleClick += new System.EventHandler(this.gridViewMaterials_DoubleClick);
			// 
			// colType
			// 
			resources.ApplyResources(this.colType, "colType");
			this.colType.FieldName = "Type";
			this.colType.MinWidth = 17;
			this.colType.Name = "colType";
			this.colType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colMaterialReference
			// 
			resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
			this.colMaterialReference.FieldName = "Reference";
			this.colMaterialReference.MinWidth = 17;
			this.colMaterialReference.Name = "colMaterialReference";
			// 
			// colIndex
			// 
			resources.ApplyResources(this.colIndex, "colIndex");
			this.colIndex.FieldName = "Index";
			this.colIndex.MinWidth = 17;
			this.colIndex.Name = "colIndex";
			// 
			// colExternalReference
			// 
			resources.ApplyResources(this.colExternalReference, "colExternalReference");
			this.colExternalReference.FieldName = "ExternalReference";
			this.colExternalReference.MinWidth = 17;
			this.colExternalReference.Name = "colExternalReference";
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "Name";
			this.colName.MinWidth = 17;
			this.colName.Name = "colName";
			// 
			// colExternalName
			// 
			resources.ApplyResources(this.colExternalName, "colExternalName");
			this.colExternalName.FieldName = "ExternalName";
			this.colExternalName.MinWidth = 17;
			this.colExternalName.Name = "colExternalName";
			// 
			// colSingleUnitPrice
			// 
			resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
			this.colSingleUnitPrice.FieldName = "SingleUnitPrice";
			this.colSingleUnitPrice.MinWidth = 17;
			this.colSingleUnitPrice.Name = "colSingleUnitPrice";
			// 
			// colUnit
			// 
			resources.ApplyResources(this.colUnit, "colUnit");
			this.colUnit.FieldName = "Unit.Description";
			this.colUnit.MinWidth = 17;
			this.colUnit.Name = "colUnit";
			// 
			// colTaxRate
			// 
			resources.ApplyResources(this.colTaxRate, "colTaxRate");
			this.colTaxRate.FieldName = "TaxRate.Name";
			this.colTaxRate.MinWidth = 17;
			this.colTaxRate.Name = "colTaxRate";
			// 
			// colQuantityInWarehouse
			// 
			resources.ApplyResources(this.colQuantityInWarehouse, "colQuantityInWarehouse");
			this.colQuantityInWarehouse.DisplayFormat.FormatString = "n2";
			this.colQuantityInWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantityInWarehouse.FieldName = "QuantityInWarehouse";
			this.colQuantityInWarehouse.MinWidth = 17;
			this.colQuantityInWarehouse.Name = "colQuantityInWarehouse";
			// 
			// colReservation
			// 
			resources.ApplyResources(this.colReservation, "colReservation");
			this.colReservation.DisplayFormat.FormatString = "n2";
			this.colReservation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colReservation.FieldName = "Reservation";
			this.colReservation.MinWidth = 17;
			this.colReservation.Name = "colReservation";
			// 
			// colInOrder
			// 
			resources.ApplyResources(this.colInOrder, "colInOrder");
			this.colInOrder.DisplayFormat.FormatString = "n2";
			this.colInOrder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colInOrder.FieldName = "InOrder";
			this.colInOrder.MinWidth = 17;
			this.colInOrder.Name = "colInOrder";
			// 
			// colMaterialGroup
			// 
			resources.ApplyResources(this.colMaterialGroup, "colMaterialGroup");
			this.colMaterialGroup.FieldName = "MaterialGroup.Reference";
			this.colMaterialGroup.MinWidth = 17;
			this.colMaterialGroup.Name = "colMaterialGroup";
			// 
			// colComment
			// 
			resources.ApplyResources(this.colComment, "colComment");
			this.colComment.FieldName = "Comment";
			this.colComment.MinWidth = 17;
			this.colComment.Name = "colComment";
			// 
			// colEan
			// 
			resources.ApplyResources(this.colEan, "colEan");
			this.colEan.FieldName = "Ean";
			this.colEan.MinWidth = 17;
			this.colEan.Name = "colEan";
			// 
			// colFeature
			// 
			resources.ApplyResources(this.colFeature, "colFeature");
			this.colFeature.FieldName = "Feature.Reference";
			this.colFeature.MinWidth = 17;
			this.colFeature.Name = "colFeature";
			// 
			// colFeature1
			// 
			resources.ApplyResources(this.colFeature1, "colFeature1");
			this.colFeature1.FieldName = "Feature.Name";
			this.colFeature1.MinWidth = 17;
			this.colFeature1.Name = "colFeature1";
			// 
			// colSupplier
			// 
			resources.ApplyResources(this.colSupplier, "colSupplier");
			this.colSupplier.FieldName = "Supplier";
			this.colSupplier.MinWidth = 21;
			this.colSupplier.Name = "colSupplier";
			// 
			// colOwner
			// 
			resources.ApplyResources(this.colOwner, "colOwner");
			this.colOwner.FieldName = "Owner.Reference";
			this.colOwner.MinWidth = 25;
			this.colOwner.Name = "colOwner";
			// 
			// colOwner1
			// 
			resources.ApplyResources(this.colOwner1, "colOwner1");
			this.colOwner1.FieldName = "Owner.Name";
			this.colOwner1.MinWidth = 25;
			this.colOwner1.Name = "colOwner1";
			// 
			// colSupplierReferences
			// 
			resources.ApplyResources(this.colSupplierReferences, "colSupplierReferences");
			this.colSupplierReferences.FieldName = "SupplierReferences";
			this.colSupplierReferences.MinWidth = 25;
			this.colSupplierReferences.Name = "colSupplierReferences";
			this.colSupplierReferences.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
			this.layoutControlGroup1.Size = new System.Drawing.Size(883, 657);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Control = this.gridControlMaterials;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 27);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(863, 589);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Control = this.panelControl1;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(863, 27);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.Control = this.panelControlHeader;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 616);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(863, 21);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// xtraTabPageServices
			// 
			resources.ApplyResources(this.xtraTabPageServices, "xtraTabPageServices");
			this.xtraTabPageServices.Controls.Add(this.layoutControl3);
			this.xtraTabPageServices.Name = "xtraTabPageServices";
			// 
			// layoutControl3
			// 
			resources.ApplyResources(this.layoutControl3, "layoutControl3");
			this.layoutControl3.Controls.Add(this.panelControl3);
			this.layoutControl3.Controls.Add(this.panelControl4);
			this.layoutControl3.Controls.Add(this.gridControlServices);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup3;
			// 
			// panelControl3
			// 
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.labelControlServiceStatus);
			this.panelControl3.Controls.Add(this.labelControlServiceRefreshTime);
			this.panelControl3.Name = "panelControl3";
			// 
			// labelControlServiceStatus
			// 
			resources.ApplyResources(this.labelControlServiceStatus, "labelControlServiceStatus");
			this.labelControlServiceStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlServiceStatus.Appearance.Font")));
			this.labelControlServiceStatus.Appearance.Options.UseFont = true;
			this.labelControlServiceStatus.Name = "labelControlServiceStatus";
			// 
			// labelControlServiceRefreshTime
			// 
			resources.ApplyResources(this.labelControlServiceRefreshTime, "labelControlServiceRefreshTime");
			this.labelControlServiceRefreshTime.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControlServiceRefreshTime.Appearance.Options.UseFont = true;
			this.labelControlServiceRefreshTime.Appearance.Options.UseForeColor = true;
			this.labelControlServiceRefreshTime.Name = "labelControlServiceRefreshTime";
			// 
			// panelControl4
			// 
			resources.ApplyResources(this.panelControl4, "panelControl4");
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.simpleButtonServiceInfo);
			this.panelControl4.Controls.Add(this.simpleButtonServicesOrganizeView);
			this.panelControl4.Controls.Add(this.simpleButtonServiceRefresh);
			this.panelControl4.Controls.Add(this.simpleButtonServiceDuplicate);
			this.panelControl4.Controls.Add(this.simpleButtonServiceEdit);
			this.panelControl4.Controls.Add(this.simpleButtonServiceAdd);
			this.panelControl4.Name = "panelControl4";
			// 
			// simpleButtonServiceInfo
			// 
			resources.ApplyResources(this.simpleButtonServiceInfo, "simpleButtonServiceInfo");
			this.simpleButtonServiceInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonServiceInfo.ImageOptions.Image")));
			this.simpleButtonServiceInfo.Name = "simpleButtonServiceInfo";
			this.simpleButtonServiceInfo.Click += new System.EventHandler(this.simpleButtonServiceInfo_Click);
			// 
			// simpleButtonServicesOrganizeView
			// 
			resources.ApplyResources(this.simpleButtonServicesOrganizeView, "simpleButtonServicesOrganizeView");
			this.simpleButtonServicesOrganizeView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonServicesOrganizeView.ImageOptions.Image")));
			this.simpleButtonServicesOrganizeView.Name = "simpleButtonServicesOrganizeView";
			this.simpleButtonServicesOrganizeView.Click += new System.EventHandler(this.SimpleButtonServicesOrganizeViewOnClick);
			// 
			// simpleButtonServiceRefresh
			// 
			resources.ApplyResources(this.simpleButtonServiceRefresh, "simpleButtonServiceRefresh");
			this.simpleButtonServiceRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonServiceRefresh.ImageOptions.Image")));
			this.simpleButtonServiceRefresh.Name = "simpleButtonServiceRefresh";
			this.simpleButtonServiceRefresh.Click += new System.EventHandler(this.simpleButtonServiceRefresh_Click);
			// 
			// simpleButtonServiceDuplicate
			// 
			resources.ApplyResources(this.simpleButtonServiceDuplicate, "simpleButtonServiceDuplicate");
			this.simpleButtonServiceDuplicate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonServiceDuplicate.ImageOptions.Image")));
			this.simpleButtonServiceDuplicate.Name = "simpleButtonServiceDuplicate";
			this.simpleButtonServiceDuplicate.Click += new System.EventHandler(this.simpleButtonServiceDuplicate_Click);
			// 
			// simpleButtonServiceEdit
			// 
			resources.ApplyResources(this.simpleButtonServiceEdit, "simpleButtonServiceEdit");
			this.simpleButtonServiceEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonServiceEdit.ImageOptions.Image")));
			this.simpleButtonServiceEdit.Name = "simpleButtonServiceEdit";
			this.simpleButtonServiceEdit.Click += new System.EventHandler(this.simpleButtonServiceEdit_Click);
			// 
			// simpleButtonServiceAdd
			// 
			resources.ApplyResources(this.simpleButtonServiceAdd, "simpleButtonServiceAdd");
			this.simpleButtonServiceAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
			this.simpleButtonServiceAdd.Name = "simpleButtonServiceAdd";
			this.simpleButtonServiceAdd.Click += new System.EventHandler(this.simpleButtonServiceAdd_Click);
			// 
			// gridControlServices
			// 
			resources.ApplyResources(this.gridControlServices, "gridControlServices");
			this.gridControlServices.DataSource = this.bindingSourceServiceItems;
			this.gridControlServices.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlServices.EmbeddedNavigator.AccessibleDescription");
			this.gridControlServices.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlServices.EmbeddedNavigator.AccessibleName");
			this.gridControlServices.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlServices.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gridControlServices.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlServices.EmbeddedNavigator.Anchor")));
			this.gridControlServices.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlServices.EmbeddedNavigator.BackgroundImage")));
			this.gridControlServices.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlServices.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlServices.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlServices.EmbeddedNavigator.ImeMode")));
			this.gridControlServices.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlServices.EmbeddedNavigator.Margin")));
			this.gridControlServices.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlServices.EmbeddedNavigator.MaximumSize")));
			this.gridControlServices.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlServices.EmbeddedNavigator.TextLocation")));
			this.gridControlServices.EmbeddedNavigator.ToolTip = resources.GetString("gridControlServices.EmbeddedNavigator.ToolTip");
			this.gridControlServices.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlServices.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlServices.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlServices.EmbeddedNavigator.ToolTipTitle");
			this.gridControlServices.MainView = this.gridViewServices;
			this.gridControlServices.Name = "gridControlServices";
			this.gridControlServices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServices});
			// 
			// bindingSourceServiceItems
			// 
			this.bindingSourceServiceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto);
			// 
			// gridViewServices
			// 
			resources.ApplyResources(this.gridViewServices, "gridViewServices");
			this.gridViewServices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceReference,
            this.colName1,
            this.colMeasurementUnit,
            this.colTaxRate1,
            this.colUserComment,
            this.colSingleUnitPrice1});
			this.gridViewServices.DetailHeight = 284;
			this.gridViewServices.GridControl = this.gridControlServices;
			this.gridViewServices.Name = "gridViewServices";
			this.gridViewServices.OptionsBehavior.Editable = false;
			this.gridViewServices.OptionsView.ShowAutoFilterRow = true;
			this.gridViewServices.OptionsView.ShowGroupPanel = false;
			this.gridViewServices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewServices_KeyDown);
			this.gridViewServices.DoubleClick += new System.EventHandler(this.gridViewServices_DoubleClick);
			// 
			// colServiceReference
			// 
			resources.ApplyResources(this.colServiceReference, "colServiceReference");
			this.colServiceReference.FieldName = "Reference";
			this.colServiceReference.MinWidth = 17;
			this.colServiceReference.Name = "colServiceReference";
			// 
			// colName1
			// 
			resources.ApplyResources(this.colName1, "colName1");
			this.colName1.FieldName = "Name";
			this.colName1.MinWidth = 17;
			this.colName1.Name = "colName1";
			// 
			// colMeasurementUnit
			// 
			resources.ApplyResources(this.colMeasurementUnit, "colMeasurementUnit");
			this.colMeasurementUnit.FieldName = "MeasurementUnit.Description";
			this.colMeasurementUnit.MinWidth = 17;
			this.colMeasurementUnit.Name = "colMeasurementUnit";
			// 
			// colTaxRate1
			// 
			resources.ApplyResources(this.colTaxRate1, "colTaxRate1");
			this.colTaxRate1.FieldName = "TaxRate.Name";
			this.colTaxRate1.MinWidth = 17;
			this.colTaxRate1.Name = "colTaxRate1";
			// 
			// colUserComment
			// 
			resources.ApplyResources(this.colUserComment, "colUserComment");
			this.colUserComment.FieldName = "UserComment";
			this.colUserComment.MinWidth = 17;
			this.colUserComment.Name = "colUserComment";
			// 
			// colSingleUnitPrice1
			// 
			resources.ApplyResources(this.colSingleUnitPrice1, "colSingleUnitPrice1");
			this.colSingleUnitPrice1.DisplayFormat.FormatString = "n2";
			this.colSingleUnitPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSingleUnitPrice1.FieldName = "SingleUnitPrice";
			this.colSingleUnitPrice1.MinWidth = 17;
			this.colSingleUnitPrice1.Name = "colSingleUnitPrice1";
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
			this.layoutControlGroup3.Name = "layoutControlGroup1";
			this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
			this.layoutControlGroup3.Size = new System.Drawing.Size(883, 657);
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
			this.layoutControlItem6.Control = this.gridControlServices;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 27);
			this.layoutControlItem6.Name = "layoutControlItem1";
			this.layoutControlItem6.Size = new System.Drawing.Size(863, 589);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
			this.layoutControlItem7.Control = this.panelControl4;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem7.Name = "layoutControlItem2";
			this.layoutControlItem7.Size = new System.Drawing.Size(863, 27);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
			this.layoutControlItem8.Control = this.panelControl3;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 616);
			this.layoutControlItem8.Name = "layoutControlItem3";
			this.layoutControlItem8.Size = new System.Drawing.Size(863, 21);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// MaterialListDialogView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MaterialListDialogView.IconOptions.Icon")));
			this.Name = "MaterialListDialogView";
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPageMaterials.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
			this.panelControlHeader.ResumeLayout(false);
			this.panelControlHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlMaterials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMaterials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.xtraTabPageServices.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlServices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceServiceItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewServices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
