/*
 * A WinForms view that lists materials in a read-only DevExpress grid and colours their min, max
 * and information levels. It can also start a delivery order for a chosen supplier. The
 * constructor builds the controls, then passes the grid view, the binding source and
 * SetPositionCount to a MaterialDataHelper filtered by FilterType.WarehousePhysicallyDocument. The
 * ribbon command awaits a supplier, shows the delivery order collection and then sends that view
 * its action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers.DataHelpers;

namespace ZalmeMex.Views.Reports
{
   
    /// <summary>
    /// Read-only material grid with level highlighting; the ribbon and main view attributes make it
    /// openable only with the stated right and the general licence.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseStockMinMax)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainView(
        right: RightEnum.StockLevels,
        icon: "ArrowDownOrange16",
        order: 40,
        caption: "MinimalStockLevels")]
    [MainViewGroup(Group.Report, Group.WarehouseStockSub)]
    [RequiredLicence(LicenceType.General)]
    public class WarehouseStockMinMaxReportView : BaseView
    {

        public WarehouseStockMinMaxReportView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
            // Must follow InitializeComponent, since gridView and bindingSourceMaterial are null
            // until it runs.
            DataHelper = new MaterialDataHelper(this, FilterType.WarehousePhysicallyDocument, gridView, bindingSourceMaterial, SetPositionCount);
        }

        /// <summary>
        /// This command needs the AddDeliveryOrderDocument right, which is separate from the
        /// StockLevels right that opens the view.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseStockMinMax, "AddDeliveryOrder", "Add", Shortcut.None, Right = RightEnum.AddDeliveryOrderDocument)]
        private async Task AddDeliveryOrderDocumentCommand()
        {
            // A null result ends the command before any request is raised, so cancelling the
            // supplier choice leaves the other views untouched.
            var supplier = await GetSupplier();
            // Without a supplier no view is opened.
            if (supplier == null)
            {
                return;
            }

            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView)));
            // The action is addressed by view type, so the delivery order collection is shown
            // first and then asked to run AddDeliveryOrderDocumentFromMinMax with the chosen
            // supplier.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView), nameof(DeliveryOrderDocumentCollectionView.AddDeliveryOrderDocumentFromMinMax), supplier));
        }

        /// <summary>
        /// The binding source is created with the components container, so disposing the container
        /// releases it as well. base.Dispose runs whether or not disposing is true.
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
        /// Highlighting: min and information cells turn NavajoWhite when stock minus reservation is
        /// below the level, e.g. 10 in stock, 4 reserved, min 8 gives 6 &lt; 8. The max cell turns
        /// NavajoWhite when stock plus incoming is above the level, e.g. 50 + 20 &gt; 60. Empty
        /// levels are never highlighted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseStockMinMaxReportView));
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
            this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceMaterial = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnCustomOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colMinQuantity
            // 
            resources.ApplyResources(this.colMinQuantity, "colMinQuantity");
            this.colMinQuantity.DisplayFormat.FormatString = "n4";
            this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 17;
            this.colMinQuantity.Name = "colMinQuantity";
            // 
            // colMaxQuantity
            // 
            resources.ApplyResources(this.colMaxQuantity, "colMaxQuantity");
            this.colMaxQuantity.DisplayFormat.FormatString = "n4";
            this.colMaxQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxQuantity.FieldName = "MaxQuantity";
            this.colMaxQuantity.MinWidth = 17;
            this.colMaxQuantity.Name = "colMaxQuantity";
            // 
            // colInformationQuantity
            // 
            resources.ApplyResources(this.colInformationQuantity, "colInformationQuantity");
            this.colInformationQuantity.DisplayFormat.FormatString = "n4";
            this.colInformationQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInformationQuantity.FieldName = "InformationQuantity";
            this.colInformationQuantity.MinWidth = 17;
            this.colInformationQuantity.Name = "colInformationQuantity";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceMaterial;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceMaterial
            // 
            this.bindingSourceMaterial.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colQuantityInWarehouse,
            this.colUnit,
            this.colMinQuantity,
            this.colMaxQuantity,
            this.colReservation,
            this.colInOrder,
            this.colExternalReference,
            this.colExternalName,
            this.colSupplier,
            this.colGroupReference,
            this.colGroupName,
            this.colPackageQuantity,
            this.colOnCustomOrder,
            this.colInformationQuantity,
            this.colEan,
            this.colOwner,
            this.colOwner1});
            this.gridView.DetailHeight = 284;
            gridFormatRule1.Column = this.colMinQuantity;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.NavajoWhite;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = " !IsNullOrEmpty([MinQuantity])  And ( ([QuantityInWarehouse] - [Reservation]) < [" +
    "MinQuantity])";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colMaxQuantity;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.NavajoWhite;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "!IsNullOrEmpty([MaxQuantity])  And (([QuantityInWarehouse] +[InOrder])> [MaxQuantity" +
    "])";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colMinQuantity;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = resources.GetString("formatConditionRuleExpression3.Expression");
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colMaxQuantity;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = resources.GetString("formatConditionRuleExpression4.Expression");
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colInformationQuantity;
            gridFormatRule5.Name = "Poziom informacyjny przekroczony";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.NavajoWhite;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "Not IsNullOrEmpty([InformationQuantity]) And [QuantityInWarehouse] - [Reservation] <" +
    " [InformationQuantity]";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.FormatRules.Add(gridFormatRule2);
            this.gridView.FormatRules.Add(gridFormatRule3);
            this.gridView.FormatRules.Add(gridFormatRule4);
            this.gridView.FormatRules.Add(gridFormatRule5);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            this.colReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colQuantityInWarehouse
            // 
            resources.ApplyResources(this.colQuantityInWarehouse, "colQuantityInWarehouse");
            this.colQuantityInWarehouse.DisplayFormat.FormatString = "n4";
            this.colQuantityInWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityInWarehouse.FieldName = "QuantityInWarehouse";
            this.colQuantityInWarehouse.MinWidth = 17;
            this.colQuantityInWarehouse.Name = "colQuantityInWarehouse";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colReservation
            // 
            resources.ApplyResources(this.colReservation, "colReservation");
            this.colReservation.DisplayFormat.FormatString = "n4";
            this.colReservation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReservation.FieldName = "Reservation";
            this.colReservation.MinWidth = 17;
            this.colReservation.Name = "colReservation";
            // 
            // colInOrder
            // 
            resources.ApplyResources(this.colInOrder, "colInOrder");
            this.colInOrder.DisplayFormat.FormatString = "n4";
            this.colInOrder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInOrder.FieldName = "InOrder";
            this.colInOrder.MinWidth = 17;
            this.colInOrder.Name = "colInOrder";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // colExternalName
            // 
            resources.ApplyResources(this.colExternalName, "colExternalName");
            this.colExternalName.FieldName = "ExternalName";
            this.colExternalName.MinWidth = 17;
            this.colExternalName.Name = "colExternalName";
            // 
            // colSupplier
            // 
            resources.ApplyResources(this.colSupplier, "colSupplier");
            this.colSupplier.FieldName = "Supplier.Reference";
            this.colSupplier.MinWidth = 17;
            this.colSupplier.Name = "colSupplier";
            // 
            // colGroupReference
            // 
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "MaterialGroup.Reference";
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "MaterialGroup.Name";
            this.colGroupName.MinWidth = 17;
            this.colGroupName.Name = "colGroupName";
            // 
            // colPackageQuantity
            // 
            resources.ApplyResources(this.colPackageQuantity, "colPackageQuantity");
            this.colPackageQuantity.FieldName = "PackageQuantity";
            this.colPackageQuantity.MinWidth = 17;
            this.colPackageQuantity.Name = "colPackageQuantity";
            // 
            // colOnCustomOrder
            // 
            resources.ApplyResources(this.colOnCustomOrder, "colOnCustomOrder");
            this.colOnCustomOrder.FieldName = "OnCustomOrder";
            this.colOnCustomOrder.MinWidth = 17;
            this.colOnCustomOrder.Name = "colOnCustomOrder";
            // 
            // colEan
            // 
            resources.ApplyResources(this.colEan, "colEan");
            this.colEan.FieldName = "Ean";
            this.colEan.MinWidth = 25;
            this.colEan.Name = "colEan";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 25;
            this.colOwner.Name = "colOwner";
            this.colOwner.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            this.colOwner1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "WarehouseStockMinMaxReportView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This container is null until InitializeComponent runs, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Typed to MaterialDto at design time and set as the grid's DataSource. It is also handed
        /// to MaterialDataHelper, so both the grid and the helper work on the same list.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        /// <summary>
        /// This column carries two format rules: the NavajoWhite stock-minus-reservation rule and a
        /// GradientInactiveCaption rule whose expression is loaded from resources.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMinQuantity;
        /// <summary>
        /// Like the min column, this column has two rules. The NavajoWhite rule compares stock plus
        /// incoming quantity, not stock minus reservation, against the level.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMaxQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReservation;
        private DevExpress.XtraGrid.Columns.GridColumn colInOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOnCustomOrder;
        /// <summary>
        /// This column has one rule, the same stock-minus-reservation test as the min column,
        /// applied against InformationQuantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colInformationQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colEan;
        /// <summary>
        /// colOwner shows Owner.Reference and colOwner1 shows Owner.Name. Both columns, like
        /// colReference, carry a default column summary item.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
    }
}
