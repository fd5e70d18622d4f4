/*
 * A user control that shows shipping position items in a read-only DevExpress grid, bound through
 * a BindingSource typed to ShippingPositionItemDto. Most columns read nested paths of the item,
 * its shipping document position and that position's document. Four unbound decimal columns
 * compute values per row, and the grid sorts by Id descending and shows footer and group
 * summaries. Callers fill the grid by assigning a list to ViewBindingSource.DataSource, and reach
 * ViewGridView for layout and loading panels.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeMex.Views.Shipping
{
    public class ShippingPositionItemsView : XtraUserControl
    {
        private IContainer components;
        private BindingSource bindingSourceShippingPositionItems;
        private GridControl gridControl;
        private GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientRef;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupRef;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureReference;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingPackageId;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingPackageReference;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        /// <summary>
        /// The numbered colShippingDocumentPosition columns read the document's owner, closure and
        /// warehouse-leave dates, region, statuses and material external reference, not the
        /// position itself.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition1;
        private DevExpress.XtraGrid.Columns.GridColumn colMixUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition2;
        /// <summary>
        /// Default sort key, so rows appear with the highest Id first.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colLotSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition3;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition4;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition5;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition6;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition7;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentPosition8;
        /// <summary>
        /// Unbound: NetUnitPrice times Quantity, for example 2.50 times 4 gives 10.00. Its
        /// FieldName is its own column name because colMargin's expression refers to it by that
        /// name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStockValue;
        /// <summary>
        /// Unbound: the document position's NetUnitPrice times Quantity, for example 3.00 times 4
        /// gives 12.00.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPositionValue;
        /// <summary>
        /// Unbound: position price minus item price, for example 3.00 minus 2.50 gives 0.50.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMarginSingle;
        /// <summary>
        /// Unbound: colPositionValue minus colStockValue, for example 12.00 minus 10.00 gives 2.00,
        /// that is colMarginSingle times Quantity. The grid's group summary also uses this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;

        /// <summary>
        /// Starts out holding the DTO type, so the columns bind at design time. Assigning a list in
        /// its place fills the grid.
        /// </summary>
        public BindingSource ViewBindingSource => bindingSourceShippingPositionItems;
        public GridView ViewGridView => gridView;
        public GridControl ViewGridControl => gridControl;

        public ShippingPositionItemsView()
        {
            InitializeComponent();
        }

        #region Designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingPositionItemsView));
            this.bindingSourceShippingPositionItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingPackageReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentPosition8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginSingle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingPositionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceShippingPositionItems
            // 
            this.bindingSourceShippingPositionItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionItemDto);
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceShippingPositionItems;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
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
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentDate,
            this.colDocumentNumber,
            this.colRecipientRef,
            this.colRecipientName,
            this.colGroupRef,
            this.colGroupName,
            this.colMaterialRef,
            this.colMaterialName,
            this.colQuantity,
            this.colUnit,
            this.colSingleUnitPrice,
            this.colTaxRate,
            this.colLogisticUnitReference,
            this.colPlaceReference,
            this.colLotTime,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.colFeatureReference,
            this.colShippingPackageId,
            this.colShippingPackageReference,
            this.colCreator,
            this.colShippingDocumentPosition,
            this.colShippingDocumentPosition1,
            this.colMixUnitReference,
            this.colShippingDocumentPosition2,
            this.colId,
            this.colLotSupplier,
            this.colOwner,
            this.colSingleUnitPrice1,
            this.colOwner1,
            this.colShippingDocumentPosition3,
            this.colShippingDocumentPosition4,
            this.colShippingDocumentPosition5,
            this.colShippingDocumentPosition6,
            this.colShippingDocumentPosition7,
            this.colShippingDocumentPosition8,
            this.colStockValue,
            this.colPositionValue,
            this.colMarginSingle,
            this.colMargin});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), this.colMargin, resources.GetString("gridView.GroupSummary2"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colDocumentDate
            // 
            resources.ApplyResources(this.colDocumentDate, "colDocumentDate");
            this.colDocumentDate.FieldName = "ShippingDocumentPosition.ShippingDocument.IssueDate";
            this.colDocumentDate.MinWidth = 17;
            this.colDocumentDate.Name = "colDocumentDate";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "ShippingDocumentPosition.ShippingDocument.Number";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colRecipientRef
            // 
            resources.ApplyResources(this.colRecipientRef, "colRecipientRef");
            this.colRecipientRef.FieldName = "ShippingDocumentPosition.ShippingDocument.Recipient.Reference";
            this.colRecipientRef.MinWidth = 17;
            this.colRecipientRef.Name = "colRecipientRef";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "ShippingDocumentPosition.ShippingDocument.Recipient.Name";
            this.colRecipientName.MinWidth = 17;
            this.colRecipientName.Name = "colRecipientName";
            // 
            // colGroupRef
            // 
            resources.ApplyResources(this.colGroupRef, "colGroupRef");
            this.colGroupRef.FieldName = "ShippingDocumentPosition.Material.MaterialGroup.Reference";
            this.colGroupRef.MinWidth = 17;
            this.colGroupRef.Name = "colGroupRef";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "ShippingDocumentPosition.Material.MaterialGroup.Name";
            this.colGroupName.MinWidth = 17;
            this.colGroupName.Name = "colGroupName";
            // 
            // colMaterialRef
            // 
            resources.ApplyResources(this.colMaterialRef, "colMaterialRef");
            this.colMaterialRef.FieldName = "ShippingDocumentPosition.Material.Reference";
            this.colMaterialRef.MinWidth = 17;
            this.colMaterialRef.Name = "colMaterialRef";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "ShippingDocumentPosition.Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "MeasurementUnit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "ShippingDocumentPosition.NetUnitPrice";
            this.colSingleUnitPrice.MinWidth = 17;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "ShippingDocumentPosition.TaxRate.Name";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(this.colLogisticUnitReference, "colLogisticUnitReference");
            this.colLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference.MinWidth = 17;
            this.colLogisticUnitReference.Name = "colLogisticUnitReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 17;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colLotTime
            // 
            resources.ApplyResources(this.colLotTime, "colLotTime");
            this.colLotTime.FieldName = "LotTime";
            this.colLotTime.MinWidth = 17;
            this.colLotTime.Name = "colLotTime";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "LotExpirationTime";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "LotProductionTime";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "LotNumber";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "LotDescription";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // colFeatureReference
            // 
            resources.ApplyResources(this.colFeatureReference, "colFeatureReference");
            this.colFeatureReference.FieldName = "FeatureReference";
            this.colFeatureReference.MinWidth = 17;
            this.colFeatureReference.Name = "colFeatureReference";
            // 
            // colShippingPackageId
            // 
            resources.ApplyResources(this.colShippingPackageId, "colShippingPackageId");
            this.colShippingPackageId.FieldName = "ShippingPackageId";
            this.colShippingPackageId.MinWidth = 21;
            this.colShippingPackageId.Name = "colShippingPackageId";
            // 
            // colShippingPackageReference
            // 
            resources.ApplyResources(this.colShippingPackageReference, "colShippingPackageReference");
            this.colShippingPackageReference.FieldName = "ShippingPackageReference";
            this.colShippingPackageReference.MinWidth = 21;
            this.colShippingPackageReference.Name = "colShippingPackageReference";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 21;
            this.colCreator.Name = "colCreator";
            // 
            // colShippingDocumentPosition
            // 
            resources.ApplyResources(this.colShippingDocumentPosition, "colShippingDocumentPosition");
            this.colShippingDocumentPosition.FieldName = "ShippingDocumentPosition.ShippingDocument.Owner.Reference";
            this.colShippingDocumentPosition.MinWidth = 21;
            this.colShippingDocumentPosition.Name = "colShippingDocumentPosition";
            // 
            // colShippingDocumentPosition1
            // 
            resources.ApplyResources(this.colShippingDocumentPosition1, "colShippingDocumentPosition1");
            this.colShippingDocumentPosition1.FieldName = "ShippingDocumentPosition.ShippingDocument.Owner.Name";
            this.colShippingDocumentPosition1.MinWidth = 21;
            this.colShippingDocumentPosition1.Name = "colShippingDocumentPosition1";
            // 
            // colMixUnitReference
            // 
            resources.ApplyResources(this.colMixUnitReference, "colMixUnitReference");
            this.colMixUnitReference.FieldName = "MixUnitReference";
            this.colMixUnitReference.MinWidth = 21;
            this.colMixUnitReference.Name = "colMixUnitReference";
            // 
            // colShippingDocumentPosition2
            // 
            resources.ApplyResources(this.colShippingDocumentPosition2, "colShippingDocumentPosition2");
            this.colShippingDocumentPosition2.DisplayFormat.FormatString = "g";
            this.colShippingDocumentPosition2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colShippingDocumentPosition2.FieldName = "ShippingDocumentPosition.ShippingDocument.ClosureDate";
            this.colShippingDocumentPosition2.MinWidth = 24;
            this.colShippingDocumentPosition2.Name = "colShippingDocumentPosition2";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 24;
            this.colId.Name = "colId";
            // 
            // colLotSupplier
            // 
            resources.ApplyResources(this.colLotSupplier, "colLotSupplier");
            this.colLotSupplier.FieldName = "LotSupplier.Reference";
            this.colLotSupplier.MinWidth = 24;
            this.colLotSupplier.Name = "colLotSupplier";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 24;
            this.colOwner.Name = "colOwner";
            // 
            // colSingleUnitPrice1
            // 
            resources.ApplyResources(this.colSingleUnitPrice1, "colSingleUnitPrice1");
            this.colSingleUnitPrice1.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice1.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice1.MinWidth = 24;
            this.colSingleUnitPrice1.Name = "colSingleUnitPrice1";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 24;
            this.colOwner1.Name = "colOwner1";
            // 
            // colShippingDocumentPosition3
            // 
            resources.ApplyResources(this.colShippingDocumentPosition3, "colShippingDocumentPosition3");
            this.colShippingDocumentPosition3.DisplayFormat.FormatString = "g";
            this.colShippingDocumentPosition3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colShippingDocumentPosition3.FieldName = "ShippingDocumentPosition.ShippingDocument.DateWarehouseLeave";
            this.colShippingDocumentPosition3.MinWidth = 24;
            this.colShippingDocumentPosition3.Name = "colShippingDocumentPosition3";
            // 
            // colShippingDocumentPosition4
            // 
            resources.ApplyResources(this.colShippingDocumentPosition4, "colShippingDocumentPosition4");
            this.colShippingDocumentPosition4.FieldName = "ShippingDocumentPosition.ShippingDocument.Region.Reference";
            this.colShippingDocumentPosition4.MinWidth = 24;
            this.colShippingDocumentPosition4.Name = "colShippingDocumentPosition4";
            // 
            // colShippingDocumentPosition5
            // 
            resources.ApplyResources(this.colShippingDocumentPosition5, "colShippingDocumentPosition5");
            this.colShippingDocumentPosition5.FieldName = "ShippingDocumentPosition.ShippingDocument.Region.Name";
            this.colShippingDocumentPosition5.MinWidth = 24;
            this.colShippingDocumentPosition5.Name = "colShippingDocumentPosition5";
            // 
            // colShippingDocumentPosition6
            // 
            resources.ApplyResources(this.colShippingDocumentPosition6, "colShippingDocumentPosition6");
            this.colShippingDocumentPosition6.FieldName = "ShippingDocumentPosition.ShippingDocument.Status";
            this.colShippingDocumentPosition6.MinWidth = 25;
            this.colShippingDocumentPosition6.Name = "colShippingDocumentPosition6";
            // 
            // colShippingDocumentPosition7
            // 
            resources.ApplyResources(this.colShippingDocumentPosition7, "colShippingDocumentPosition7");
            this.colShippingDocumentPosition7.FieldName = "ShippingDocumentPosition.Status";
            this.colShippingDocumentPosition7.MinWidth = 25;
            this.colShippingDocumentPosition7.Name = "colShippingDocumentPosition7";
            // 
            // colShippingDocumentPosition8
            // 
            resources.ApplyResources(this.colShippingDocumentPosition8, "colShippingDocumentPosition8");
            this.colShippingDocumentPosition8.FieldName = "ShippingDocumentPosition.Material.ExternalReference";
            this.colShippingDocumentPosition8.MinWidth = 25;
            this.colShippingDocumentPosition8.Name = "colShippingDocumentPosition8";
            // 
            // colStockValue
            // 
            resources.ApplyResources(this.colStockValue, "colStockValue");
            this.colStockValue.DisplayFormat.FormatString = "n2";
            this.colStockValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockValue.FieldName = "colStockValue";
            this.colStockValue.GroupFormat.FormatString = "n2";
            this.colStockValue.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockValue.MinWidth = 25;
            this.colStockValue.Name = "colStockValue";
            this.colStockValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colStockValue.Summary"))), resources.GetString("colStockValue.Summary1"), resources.GetString("colStockValue.Summary2"))});
            this.colStockValue.UnboundExpression = "[NetUnitPrice] * [Quantity]";
            this.colStockValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colPositionValue
            // 
            resources.ApplyResources(this.colPositionValue, "colPositionValue");
            this.colPositionValue.DisplayFormat.FormatString = "n2";
            this.colPositionValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionValue.FieldName = "colPositionValue";
            this.colPositionValue.GroupFormat.FormatString = "n2";
            this.colPositionValue.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionValue.MinWidth = 25;
            this.colPositionValue.Name = "colPositionValue";
            this.colPositionValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPositionValue.Summary"))), resources.GetString("colPositionValue.Summary1"), resources.GetString("colPositionValue.Summary2"))});
            this.colPositionValue.UnboundExpression = "[ShippingDocumentPosition.NetUnitPrice] * [Quantity]";
            this.colPositionValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colMarginSingle
            // 
            resources.ApplyResources(this.colMarginSingle, "colMarginSingle");
            this.colMarginSingle.DisplayFormat.FormatString = "n2";
            this.colMarginSingle.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginSingle.FieldName = "colMarginSingle";
            this.colMarginSingle.MinWidth = 25;
            this.colMarginSingle.Name = "colMarginSingle";
            this.colMarginSingle.UnboundExpression = "[ShippingDocumentPosition.NetUnitPrice] - [NetUnitPrice]";
            this.colMarginSingle.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colMargin
            // 
            resources.ApplyResources(this.colMargin, "colMargin");
            this.colMargin.DisplayFormat.FormatString = "n2";
            this.colMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMargin.FieldName = "colMargin";
            this.colMargin.MinWidth = 25;
            this.colMargin.Name = "colMargin";
            this.colMargin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colMargin.Summary"))), resources.GetString("colMargin.Summary1"), resources.GetString("colMargin.Summary2"))});
            this.colMargin.UnboundExpression = "[colPositionValue] - [colStockValue]";
            this.colMargin.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // ShippingPositionItemsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "ShippingPositionItemsView";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingPositionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
