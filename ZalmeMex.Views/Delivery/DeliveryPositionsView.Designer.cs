using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Views.Delivery
{
    public partial class DeliveryPositionsView
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryPositionsView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceDeliveryPosition = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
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
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocument1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocument2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantity.Summary"))), resources.GetString("colQuantity.Summary1"), resources.GetString("colQuantity.Summary2"))});
            // 
            // bindingSourceDeliveryPosition
            // 
            this.bindingSourceDeliveryPosition.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceDeliveryPosition;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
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
            this.colPlannedQuantity,
            this.colQuantity,
            this.colUnit,
            this.colSingleUnitPrice,
            this.colTaxRate,
            this.colValue,
            this.colPlannedValue,
            this.colStatus,
            this.colUserComment,
            this.colId,
            this.colOrgin,
            this.colDeliveryDocumentStatus,
            this.colDeliveryDocument,
            this.colDeliveryDocument1,
            this.colDeliveryDocument2,
            this.colUserComment1});
            this.gridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.colQuantity;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[PlannedQuantity] != [Quantity]";
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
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
            this.colDocumentDate.FieldName = "DeliveryDocument.IssueDate";
            this.colDocumentDate.MinWidth = 17;
            this.colDocumentDate.Name = "colDocumentDate";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DeliveryDocument.Number";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colDeliveryDocumentType
            // 
            resources.ApplyResources(this.colDeliveryDocumentType, "colDeliveryDocumentType");
            this.colDeliveryDocumentType.FieldName = "DeliveryDocument.DocumentType";
            this.colDeliveryDocumentType.MinWidth = 15;
            this.colDeliveryDocumentType.Name = "colDeliveryDocumentType";
            // 
            // colRecipientRef
            // 
            resources.ApplyResources(this.colRecipientRef, "colRecipientRef");
            this.colRecipientRef.FieldName = "DeliveryDocument.Supplier.Reference";
            this.colRecipientRef.MinWidth = 17;
            this.colRecipientRef.Name = "colRecipientRef";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "DeliveryDocument.Supplier.Name";
            this.colRecipientName.MinWidth = 17;
            this.colRecipientName.Name = "colRecipientName";
            // 
            // colGroupRef
            // 
            resources.ApplyResources(this.colGroupRef, "colGroupRef");
            this.colGroupRef.FieldName = "Material.MaterialGroup.Reference";
            this.colGroupRef.MinWidth = 17;
            this.colGroupRef.Name = "colGroupRef";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "Material.MaterialGroup.Name";
            this.colGroupName.MinWidth = 17;
            this.colGroupName.Name = "colGroupName";
            // 
            // colMaterialRef
            // 
            resources.ApplyResources(this.colMaterialRef, "colMaterialRef");
            this.colMaterialRef.FieldName = "Material.Reference";
            this.colMaterialRef.MinWidth = 17;
            this.colMaterialRef.Name = "colMaterialRef";
            // 
            // colMaterialExtRef
            // 
            resources.ApplyResources(this.colMaterialExtRef, "colMaterialExtRef");
            this.colMaterialExtRef.FieldName = "Material.ExternalReference";
            this.colMaterialExtRef.MinWidth = 15;
            this.colMaterialExtRef.Name = "colMaterialExtRef";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n4";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedQuantity.Summary"))), resources.GetString("colPlannedQuantity.Summary1"), resources.GetString("colPlannedQuantity.Summary2"))});
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.MinWidth = 17;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "TaxRate.Name";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "colValue";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValue.Summary"))), resources.GetString("colValue.Summary1"), resources.GetString("colValue.Summary2"))});
            this.colValue.UnboundExpression = "[Quantity] * [NetUnitPrice]";
            this.colValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colPlannedValue
            // 
            resources.ApplyResources(this.colPlannedValue, "colPlannedValue");
            this.colPlannedValue.DisplayFormat.FormatString = "n2";
            this.colPlannedValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedValue.FieldName = "colPlannedValue";
            this.colPlannedValue.MinWidth = 15;
            this.colPlannedValue.Name = "colPlannedValue";
            this.colPlannedValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedValue.Summary"))), resources.GetString("colPlannedValue.Summary1"), resources.GetString("colPlannedValue.Summary2"))});
            this.colPlannedValue.UnboundExpression = "[PlannedQuantity] * [NetUnitPrice]";
            this.colPlannedValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 15;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "Remarks";
            this.colUserComment.MinWidth = 15;
            this.colUserComment.Name = "colUserComment";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 15;
            this.colId.Name = "colId";
            resources.ApplyResources(this.colId, "colId");
            // 
            // colOrgin
            // 
            resources.ApplyResources(this.colOrgin, "colOrgin");
            this.colOrgin.FieldName = "Orgin";
            this.colOrgin.MinWidth = 15;
            this.colOrgin.Name = "colOrgin";
            // 
            // colDeliveryDocumentStatus
            // 
            resources.ApplyResources(this.colDeliveryDocumentStatus, "colDeliveryDocumentStatus");
            this.colDeliveryDocumentStatus.FieldName = "DeliveryDocument.DocumentStatus";
            this.colDeliveryDocumentStatus.MinWidth = 15;
            this.colDeliveryDocumentStatus.Name = "colDeliveryDocumentStatus";
            // 
            // colDeliveryDocument
            // 
            resources.ApplyResources(this.colDeliveryDocument, "colDeliveryDocument");
            this.colDeliveryDocument.FieldName = "DeliveryDocument.Owner.Reference";
            this.colDeliveryDocument.MinWidth = 21;
            this.colDeliveryDocument.Name = "colDeliveryDocument";
            // 
            // colDeliveryDocument1
            // 
            resources.ApplyResources(this.colDeliveryDocument1, "colDeliveryDocument1");
            this.colDeliveryDocument1.FieldName = "DeliveryDocument.Owner.Name";
            this.colDeliveryDocument1.MinWidth = 21;
            this.colDeliveryDocument1.Name = "colDeliveryDocument1";
            // 
            // colDeliveryDocument2
            // 
            resources.ApplyResources(this.colDeliveryDocument2, "colDeliveryDocument2");
            this.colDeliveryDocument2.FieldName = "DeliveryDocument.UserComment";
            this.colDeliveryDocument2.MinWidth = 21;
            this.colDeliveryDocument2.Name = "colDeliveryDocument2";
            //
            // colUserComment1
            //
            resources.ApplyResources(this.colUserComment1, "colUserComment1");
            this.colUserComment1.FieldName = "UserComment";
            this.colUserComment1.MinWidth = 21;
            this.colUserComment1.Name = "colUserComment1";
            // 
            // DeliveryPositionsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "DeliveryPositionsView";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceDeliveryPosition;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientRef;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupRef;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExtRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedValue;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgin;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocument1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocument2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment1;
    }
}
