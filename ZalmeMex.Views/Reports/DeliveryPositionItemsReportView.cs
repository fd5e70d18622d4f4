/*
 * Shows delivery position items as a read-only DevExpress grid report. InitializeComponent builds
 * the grid control, its single view and a binding source typed to DeliveryPositionItemDto. Each
 * column is then bound either to a property of the item or to a dotted path through its position,
 * document, supplier, owner or material. Captions, summary types and layout come from the resource
 * file. The constructor then hands the view and the binding source to a
 * DeliveryPositionItemDataHelper, with a material filter and SetPositionCount as its count
 * callback.
 */
namespace ZalmeMex.Views.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZalmeMex.Common.Enums;
    using ZalmeMex.ServiceInterfaces.DeliveryService;
    using ZalmeMex.Views.Common.Customization;
    using ZalmeMex.Views.Common.Ribbon;
    using ZalmeMex.Views.BaseViews;
    using ZalmeMex.Views.Helpers.DataHelpers;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Report view over DeliveryPositionItemDto rows; the grid is read-only and its columns,
    /// highlighting and totals are set up in InitializeComponent.
    /// </summary>
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainView(ZalmeMex.Common.RightSystem.RightEnum.DELIVERY_ORDER, "DeliveryOrder16", 61, "GoodsReceptionLots")]
    [MainViewGroup(Group.Report, Group.DocumentPositionsSub)]
    public class DeliveryPositionItemsReportView : BaseView
    {
        /// <summary>
        /// Created first in InitializeComponent so that the binding source can be registered in it.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Serves as the grid's DataSource, and the data helper receives this same instance.
        /// </summary>
        private BindingSource bindingSourceDeliveryPositionItem;
        private GridColumn colDocumentDate;
        private GridColumn colDocumentNumber;
        /// <summary>
        /// Bound to the supplier reference of the delivery document, as is colRecipientName to the
        /// supplier name.
        /// </summary>
        private GridColumn colRecipientRef;
        private GridColumn colRecipientName;
        private GridColumn colGroupRef;
        private GridColumn colGroupName;
        private GridColumn colMaterialRef;
        private GridColumn colMaterialName;
        /// <summary>
        /// Shown with four decimals; its footer summary type and format are read from resources.
        /// </summary>
        private GridColumn colQuantity;
        private GridColumn colUnit;
        private GridColumn colSingleUnitPrice;
        private GridColumn colTaxRate;
        /// <summary>
        /// Unbound: its FieldName is its own name, and its values come only from UnboundExpression,
        /// so no DTO property backs it.
        /// </summary>
        private GridColumn colValue;
        private GridColumn colDeliveryDocumentType;
        private GridColumn colMaterialExtRef;
        private GridColumn colStatus;
        private GridColumn colUserComment;
        private GridColumn colId;
        private GridColumn colOrgin;
        private GridColumn colDeliveryDocumentStatus;
        /// <summary>
        /// From here to colHeight the columns read the item's own lot, packaging, place, weight and
        /// size data rather than paths through DeliveryDocumentPosition.
        /// </summary>
        private GridColumn colFeatureReference;
        private GridColumn colLength;
        private GridColumn colLogisticUnitReference;
        private GridColumn colLotDescription;
        private GridColumn colLotExpirationTime;
        private GridColumn colLotNumber;
        private GridColumn colLotProductionTime;
        private GridColumn colLotTime;
        private GridColumn colMixUnitReference;
        private GridColumn colPackageMaterial;
        private GridColumn colPlaceReference;
        private GridColumn colWeightNet;
        private GridColumn colWeightTara;
        private GridColumn colWidth;
        private GridColumn colLotSupplier;
        private GridColumn colHeight;
        /// <summary>
        /// The four numbered columns show, in order, the document owner's reference and name, the
        /// position remarks and the document's user comment.
        /// </summary>
        private GridColumn colDeliveryDocumentPosition;
        private GridColumn colDeliveryDocumentPosition1;
        private GridColumn colDeliveryDocumentPosition2;
        private GridColumn colDeliveryDocumentPosition3;

        public DeliveryPositionItemsReportView()
        {
            // The grid view and the binding source are created here and are null before this call,
            // so the assignments below depend on it running first.
            this.InitializeComponent();
            // Base-view features such as export and customisation act on this grid, so it has to
            // be set before they are used.
            DefaultGridView = gridView;
            // DefaultGridView must be assigned before this line, because the data helper is given
            // that grid together with the binding source. SetPositionCount is passed in as the
            // callback that takes the count values.
            DataHelper = new DeliveryPositionItemDataHelper(FilterType.Material, DefaultGridView, this.bindingSourceDeliveryPositionItem, new Action<long?, long?, bool>(this.SetPositionCount));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source; disposing it here also releases
            // that source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, after the container has been released.
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Quantity cell is highlighted whenever PlannedQuantity differs from Quantity. For
        /// example, 10 planned and 8 received gives a coloured cell. The Value column is unbound
        /// and computed as line quantity times net unit price, so 8 × 2.50 gives 20.00. Rows are
        /// sorted by Id in descending order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryPositionItemsReportView));
            DevExpress.XtraGrid.StyleFormatCondition styleformatcondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDeliveryPositionItem = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExtRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightNet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentPosition1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentPosition2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentPosition3 = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPositionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("colQuantity.Summary"), resources.GetString("colQuantity.Summary1"), resources.GetString("colQuantity.Summary2"))});
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceDeliveryPositionItem;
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

            this.bindingSourceDeliveryPositionItem.DataSource = typeof(DeliveryPositionItemDto);
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentDate,
            this.colDocumentNumber,
            this.colDeliveryDocumentType,
            this.colRecipientRef,
            this.colRecipientName,
            this.colGroupRef,
            this.colGroupName,
            this.colMaterialRef,
            this.colMaterialExtRef,
            this.colMaterialName,
            this.colQuantity,
            this.colUnit,
            this.colSingleUnitPrice,
            this.colTaxRate,
            this.colValue,
            this.colStatus,
            this.colUserComment,
            this.colId,
            this.colOrgin,
            this.colDeliveryDocumentStatus,
            this.colFeatureReference,
            this.colLength,
            this.colLogisticUnitReference,
            this.colLotDescription,
            this.colLotExpirationTime,
            this.colLotNumber,
            this.colLotProductionTime,
            this.colLotTime,
            this.colMixUnitReference,
            this.colPackageMaterial,
            this.colPlaceReference,
            this.colWeightNet,
            this.colWeightTara,
            this.colWidth,
            this.colLotSupplier,
            this.colHeight,
            this.colDeliveryDocumentPosition,
            this.colDeliveryDocumentPosition1,
            this.colDeliveryDocumentPosition2,
            this.colDeliveryDocumentPosition3});
            styleformatcondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleformatcondition1.Appearance.Options.UseBackColor = true;
            styleformatcondition1.Column = this.colQuantity;
            styleformatcondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleformatcondition1.Expression = "[PlannedQuantity] != [Quantity]";
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleformatcondition1});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary")), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colDocumentDate
            // 
            resources.ApplyResources(this.colDocumentDate, "colDocumentDate");
            this.colDocumentDate.DisplayFormat.FormatString = "d";
            this.colDocumentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDocumentDate.FieldName = "DeliveryDocumentPosition.DeliveryDocument.IssueDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DeliveryDocumentPosition.DeliveryDocument.Number";
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colDeliveryDocumentType
            // 
            resources.ApplyResources(this.colDeliveryDocumentType, "colDeliveryDocumentType");
            this.colDeliveryDocumentType.FieldName = "DeliveryDocumentPosition.DeliveryDocument.DocumentType";
            this.colDeliveryDocumentType.MinWidth = 17;
            this.colDeliveryDocumentType.Name = "colDeliveryDocumentType";
            // 
            // colRecipientRef
            // 
            resources.ApplyResources(this.colRecipientRef, "colRecipientRef");
            this.colRecipientRef.FieldName = "DeliveryDocumentPosition.DeliveryDocument.Supplier.Reference";
            this.colRecipientRef.Name = "colRecipientRef";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "DeliveryDocumentPosition.DeliveryDocument.Supplier.Name";
            this.colRecipientName.Name = "colRecipientName";
            // 
            // colGroupRef
            // 
            resources.ApplyResources(this.colGroupRef, "colGroupRef");
            this.colGroupRef.FieldName = "DeliveryDocumentPosition.Material.MaterialGroup.Reference";
            this.colGroupRef.Name = "colGroupRef";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "DeliveryDocumentPosition.Material.MaterialGroup.Name";
            this.colGroupName.Name = "colGroupName";
            // 
            // colMaterialRef
            // 
            resources.ApplyResources(this.colMaterialRef, "colMaterialRef");
            this.colMaterialRef.FieldName = "DeliveryDocumentPosition.Material.Reference";
            this.colMaterialRef.Name = "colMaterialRef";
            // 
            // colMaterialExtRef
            // 
            resources.ApplyResources(this.colMaterialExtRef, "colMaterialExtRef");
            this.colMaterialExtRef.FieldName = "DeliveryDocumentPosition.Material.ExternalReference";
            this.colMaterialExtRef.MinWidth = 17;
            this.colMaterialExtRef.Name = "colMaterialExtRef";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "DeliveryDocumentPosition.Material.Name";
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "MeasurementUnit.Description";
            this.colUnit.Name = "colUnit";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "DeliveryDocumentPosition.NetUnitPrice";
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            this.colSingleUnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "DeliveryDocumentPosition.TaxRate.Value";
            this.colTaxRate.Name = "colTaxRate";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "colValue";
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("colValue.Summary")), resources.GetString("colValue.Summary1"), resources.GetString("colValue.Summary2"))});
            this.colValue.UnboundExpression = "[Quantity] * [DeliveryDocumentPosition.NetUnitPrice]";
            this.colValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "DeliveryDocumentPosition.Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colOrgin
            // 
            resources.ApplyResources(this.colOrgin, "colOrgin");
            this.colOrgin.FieldName = "DeliveryDocumentPosition.Orgin";
            this.colOrgin.MinWidth = 17;
            this.colOrgin.Name = "colOrgin";
            // 
            // colDeliveryDocumentStatus
            // 
            resources.ApplyResources(this.colDeliveryDocumentStatus, "colDeliveryDocumentStatus");
            this.colDeliveryDocumentStatus.FieldName = "DeliveryDocumentPosition.DeliveryDocument.DocumentStatus";
            this.colDeliveryDocumentStatus.MinWidth = 17;
            this.colDeliveryDocumentStatus.Name = "colDeliveryDocumentStatus";
            // 
            // colFeatureReference
            // 
            resources.ApplyResources(this.colFeatureReference, "colFeatureReference");
            this.colFeatureReference.FieldName = "FeatureReference";
            this.colFeatureReference.MinWidth = 25;
            this.colFeatureReference.Name = "colFeatureReference";
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.DisplayFormat.FormatString = "n4";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.MinWidth = 25;
            this.colLength.Name = "colLength";
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(this.colLogisticUnitReference, "colLogisticUnitReference");
            this.colLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference.MinWidth = 25;
            this.colLogisticUnitReference.Name = "colLogisticUnitReference";
            // 
            // colLotDescription
            // 
            resources.ApplyResources(this.colLotDescription, "colLotDescription");
            this.colLotDescription.FieldName = "LotDescription";
            this.colLotDescription.MinWidth = 25;
            this.colLotDescription.Name = "colLotDescription";
            // 
            // colLotExpirationTime
            // 
            resources.ApplyResources(this.colLotExpirationTime, "colLotExpirationTime");
            this.colLotExpirationTime.FieldName = "LotExpirationTime";
            this.colLotExpirationTime.MinWidth = 25;
            this.colLotExpirationTime.Name = "colLotExpirationTime";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(this.colLotNumber, "colLotNumber");
            this.colLotNumber.FieldName = "LotNumber";
            this.colLotNumber.MinWidth = 25;
            this.colLotNumber.Name = "colLotNumber";
            // 
            // colLotProductionTime
            // 
            resources.ApplyResources(this.colLotProductionTime, "colLotProductionTime");
            this.colLotProductionTime.FieldName = "LotProductionTime";
            this.colLotProductionTime.MinWidth = 25;
            this.colLotProductionTime.Name = "colLotProductionTime";
            // 
            // colLotTime
            // 
            resources.ApplyResources(this.colLotTime, "colLotTime");
            this.colLotTime.FieldName = "LotTime";
            this.colLotTime.MinWidth = 25;
            this.colLotTime.Name = "colLotTime";
            // 
            // colMixUnitReference
            // 
            resources.ApplyResources(this.colMixUnitReference, "colMixUnitReference");
            this.colMixUnitReference.FieldName = "MixUnitReference";
            this.colMixUnitReference.MinWidth = 25;
            this.colMixUnitReference.Name = "colMixUnitReference";
            // 
            // colPackageMaterial
            // 
            resources.ApplyResources(this.colPackageMaterial, "colPackageMaterial");
            this.colPackageMaterial.FieldName = "PackageMaterial.Reference";
            this.colPackageMaterial.MinWidth = 25;
            this.colPackageMaterial.Name = "colPackageMaterial";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 25;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colWeightNet
            // 
            resources.ApplyResources(this.colWeightNet, "colWeightNet");
            this.colWeightNet.FieldName = "WeightNet";
            this.colWeightNet.MinWidth = 25;
            this.colWeightNet.Name = "colWeightNet";
            // 
            // colWeightTara
            // 
            resources.ApplyResources(this.colWeightTara, "colWeightTara");
            this.colWeightTara.FieldName = "WeightTara";
            this.colWeightTara.MinWidth = 25;
            this.colWeightTara.Name = "colWeightTara";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n4";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 25;
            this.colWidth.Name = "colWidth";
            // 
            // colLotSupplier
            // 
            resources.ApplyResources(this.colLotSupplier, "colLotSupplier");
            this.colLotSupplier.FieldName = "LotSupplier";
            this.colLotSupplier.MinWidth = 25;
            this.colLotSupplier.Name = "colLotSupplier";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.DisplayFormat.FormatString = "n4";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 25;
            this.colHeight.Name = "colHeight";
            // 
            // colDeliveryDocumentPosition
            // 
            resources.ApplyResources(this.colDeliveryDocumentPosition, "colDeliveryDocumentPosition");
            this.colDeliveryDocumentPosition.FieldName = "DeliveryDocumentPosition.DeliveryDocument.Owner.Reference";
            this.colDeliveryDocumentPosition.MinWidth = 25;
            this.colDeliveryDocumentPosition.Name = "colDeliveryDocumentPosition";
            // 
            // colDeliveryDocumentPosition1
            // 
            resources.ApplyResources(this.colDeliveryDocumentPosition1, "colDeliveryDocumentPosition1");
            this.colDeliveryDocumentPosition1.FieldName = "DeliveryDocumentPosition.DeliveryDocument.Owner.Name";
            this.colDeliveryDocumentPosition1.MinWidth = 25;
            this.colDeliveryDocumentPosition1.Name = "colDeliveryDocumentPosition1";
            // 
            // colDeliveryDocumentPosition2
            // 
            resources.ApplyResources(this.colDeliveryDocumentPosition2, "colDeliveryDocumentPosition2");
            this.colDeliveryDocumentPosition2.FieldName = "DeliveryDocumentPosition.Remarks";
            this.colDeliveryDocumentPosition2.MinWidth = 25;
            this.colDeliveryDocumentPosition2.Name = "colDeliveryDocumentPosition2";
            this.colDeliveryDocumentPosition2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colDeliveryDocumentPosition3
            // 
            resources.ApplyResources(this.colDeliveryDocumentPosition3, "colDeliveryDocumentPosition3");
            this.colDeliveryDocumentPosition3.FieldName = "DeliveryDocumentPosition.DeliveryDocument.UserComment";
            this.colDeliveryDocumentPosition3.MinWidth = 25;
            this.colDeliveryDocumentPosition3.Name = "colDeliveryDocumentPosition3";
            this.colDeliveryDocumentPosition3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "DeliveryPositionItemsReportView";

            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPositionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();

            this.ResumeLayout(false);
        }
    }
}
