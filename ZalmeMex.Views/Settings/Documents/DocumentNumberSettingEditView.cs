/*
 * Edits a document-number setting record (DocumentNumberSettingDto) in a tabbed form, with the
 * record bound through bindingSourceDocumentNumberSettingDto, which the constructor hands to the
 * base view as its default binding source. Host buttons are kept apart in
 * bindingSourceHostButtons: the add and remove handlers change that list, and PerformSaveAsync
 * copies it back into the DTO before sending the whole DTO to the document-number client. The
 * client returns an id, which is written back into the DTO. A price-strategy lookup shows the list
 * price group field only for the List strategy, and only while the income price strategy field
 * itself is shown. Dispose releases the designer component container before the base view is
 * disposed.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Views;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Settings.Documents
{
    public partial class DocumentNumberSettingEditView : BaseEditView<DocumentNumberSettingDto>
    {
        /// <summary>
        /// Supplies the Id for each new host button. It starts at the default 0 for every new view
        /// instance, and SimpleButtonAdd_Click post-increments it, so one form session hands out 0,
        /// 1, 2 and so on in order.
        /// </summary>
        private long _currentHostButtonId;
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it is non-null
        /// and disposal is explicit.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExport;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditExternalPriceStrategy;
        /// <summary>
        /// The main binding source for the edited DTO. The constructor stores it as the base view's
        /// defaultBindingSource once InitializeComponent has created it.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceDocumentNumberSettingDto;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportToSuperiorSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportPriceStrategy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportExternalWarehouseOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportExternalWarehouseIn;
        private System.Windows.Forms.BindingSource bindingSourceExternalWarehouseDto;
        private DevExpress.XtraGrid.Columns.GridColumn colReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportPriceGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportExternalOutDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportConfirmOutDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportExternalInDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportConfirmInDocument;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.BindingSource bindingSourceChildDocuments;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHostButtons;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlHostButtons;
        /// <summary>
        /// The grid view over bindingSourceHostButtons. The remove handler reads its selected row
        /// to decide which host button to delete.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHostButtons;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Holds the host-button rows while they are edited. Its DataSource must be an
        /// ICollection&lt;EditViewHostButton&gt; for the save step to carry the rows into the DTO.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceHostButtons;
        private DevExpress.XtraGrid.Columns.GridColumn colEditViewHostAction;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource bindingSourceCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultCurrency;
        /// <summary>
        /// Its EditValue is cast straight to PriceStrategy in the change handler, so it must hold a
        /// boxed PriceStrategy whenever that handler gets past its visibility check.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPriceStrategy;
        /// <summary>
        /// The income price strategy item acts as a gate: while its Visibility is anything other
        /// than Always, strategy changes leave the list price group item as it is.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomePriceStrategy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConnections;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDerivedDocumentDefinition;
        private System.Windows.Forms.BindingSource bindingSourceMovementDocuments;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit6View;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit5View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSourceWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDestinationWarehouse;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit4View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMovementDocumentDefinition;
        private System.Windows.Forms.BindingSource bindingSourceWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colReference3;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colReference2;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName1;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateMovementDocumentOnMobileVisible;
        private System.Windows.Forms.BindingSource bindingSourceOutcomeOrderDocuments;
        private System.Windows.Forms.BindingSource bindingSourceOutcomeDocuments;
        private System.Windows.Forms.BindingSource bindingSourceIncomeDocuments;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutcomeOrderDocumentDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateOutomeOrderDocumentOnMobileVisible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutcomeDocumentDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateOutomeDocumentOnMobileVisible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomeDocumentDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateIncomeDocumentOnMobileVisible;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseParentDocumentAfterClosing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetParentInProgressAfterCreating;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks;
        private System.Windows.Forms.BindingSource bindingSourcePriceGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit10;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit10View;
        /// <summary>
        /// Shown or hidden only by SetListPriceStrategyPriceGroup: Always for PriceStrategy.List
        /// and Never for every other value.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomeListPriceGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colReference4;
        private DevExpress.XtraGrid.Columns.GridColumn colName4;
        private DevExpress.XtraEditors.CheckEdit checkEditRequireRecipe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequireRecipe;
        private DevExpress.XtraEditors.CheckEdit checkEditRequireByProducts;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequireByproducts;
        private DevExpress.XtraEditors.CheckEdit checkEditRequireProductionTimes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequireProductionTimes;
        private DevExpress.XtraEditors.CheckEdit checkEditUpdatePricesWithShippedUnitsValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpdatePricesWithShippedUnitsValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWayOfCalculatingDocumentValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWayOfCalculatingPositionValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlWayOfCalculatingPositionValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlWayOfCalculatingDocumentValue;
        private DevExpress.XtraEditors.CheckEdit checkEditOverrideIssueDateWithClosingDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrideIssueDateWithClosingDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAutomaticallyMPP;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditReportTemplates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultReportTemplate;
        private System.Windows.Forms.BindingSource bindingSourceReportTemplates;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAccountancy;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiscrepancyReportMailAddress;
        private DevExpress.XtraEditors.LookUpEdit lookupEditProductionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProductionOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditProductionSimple;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSimplifiedProduction;
        private DevExpress.XtraEditors.TextEdit textEditEmailDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailDelay;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMailTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailTemplate;
        private System.Windows.Forms.BindingSource bindingSourceMailTemplate;
        private DevExpress.XtraEditors.CheckEdit checkEditShiipingDocumentIssuing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueFromShippingDocument;

        /// <summary>
        /// Builds the designer controls first and then points the base view at the DTO binding
        /// source.
        /// </summary>
        public DocumentNumberSettingEditView()
        {
            // Must run first, because it creates bindingSourceDocumentNumberSettingDto. Before
            // this call that field is still null.
            InitializeComponent();
            // If this assignment came before InitializeComponent, the base view would get null
            // instead of the DTO binding source.
            defaultBindingSource = bindingSourceDocumentNumberSettingDto;
        }

        /// <summary>
        /// Saving takes two ordered steps. The edited host buttons go into the DTO first, so the
        /// client call sends the current grid rows and not the list the DTO held before.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            // The 'as' cast does not throw on a mismatch. If the binding source's DataSource is
            // not an ICollection<EditViewHostButton>, HostButtons is set to null instead of the
            // rows.
            DataSource.HostButtons = bindingSourceHostButtons.DataSource as System.Collections.Generic.ICollection<EditViewHostButton>;

            // The setting is saved under the id of its DocumentNumber, so
            // DataSource.DocumentNumber must be non-null here. The id the client returns
            // overwrites DataSource.Id, so the DTO carries that id after the call completes.
            DataSource.Id = await ClientProvider.Provide<IDocumentNumberClient>().SaveSetting(DataSource.DocumentNumber.Id, DataSource);
        }

        /// <summary>
        /// Appends an empty host button row whose Id comes from the per-view counter.
        /// </summary>
        private void SimpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Post-increment uses the current value and then advances it. If the counter is 2, the
            // new row gets Id 2 and the counter becomes 3.
            AddToDataSource(bindingSourceHostButtons, new EditViewHostButton { Id = _currentHostButtonId++ });
        }

        /// <summary>
        /// Deletes the host button selected in the grid, or warns if nothing is selected.
        /// </summary>
        private void SimpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Gives null when no row is selected, which the next check handles.
            var editViewHostButton = gridViewHostButtons.GetSelectedItem<EditViewHostButton>();

            // With no selection the user gets a warning and the method returns, so
            // RemoveFromDataSource is never called with null.
            if (editViewHostButton == null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Removes the exact instance read from the grid's selection out of the host-button
            // binding source.
            RemoveFromDataSource(bindingSourceHostButtons, editViewHostButton);
        }

        /// <summary>
        /// Keeps the list price group field in step with the chosen income price strategy.
        /// </summary>
        private void lookUpEditPriceStrategy_EditValueChanged(object sender, EventArgs e)
        {
            // When the income price strategy item is not set to Always (for example Never), the
            // handler stops before reading EditValue. The price group item then keeps whatever
            // visibility it last had.
            if (layoutControlItemIncomePriceStrategy.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always) return;

            // An unboxing cast: a null EditValue throws NullReferenceException, and a value of
            // another boxed type throws InvalidCastException.
            var editValue = (PriceStrategy)lookUpEditPriceStrategy.EditValue;
            SetListPriceStrategyPriceGroup(editValue);
        }

        /// <summary>
        /// Maps a strategy to the visibility of the list price group item. Only List shows it;
        /// every other member, and any undefined enum value, falls to default and hides it.
        /// </summary>
        private void SetListPriceStrategyPriceGroup(PriceStrategy strategy)
        {
            switch (strategy)
            {
                // For example, choosing List sets the price group item to Always so a price group
                // can be picked.
                case PriceStrategy.List:
                    layoutControlItemIncomeListPriceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // For example, any strategy other than List sets the item to Never, so the price
                // group field vanishes from the layout.
                default:
                    layoutControlItemIncomeListPriceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only on explicit disposal, and
        /// the base view is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, and then the managed components
            // must not be touched. components may be null, so it is checked first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not components was disposed, so the base view always cleans up its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
