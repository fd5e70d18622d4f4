namespace ZalmeMex.Views.LogisticUnit
{
    partial class LogisticUnitHistoryEditView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogisticUnitHistoryEditView));
            this.bindingSourceUnit = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.gridControlUnitHistory = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceUnitHistory = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUnitHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLenght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectorReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnitHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnitHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnitHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceUnit
            // 
            this.bindingSourceUnit.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.gridControlUnitHistory);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceUnit, "Material", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AllowFocused = false;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.StyleController = this.layoutControl1;
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceUnit, "Reference", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowFocused = false;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.StyleController = this.layoutControl1;
            // 
            // gridControlUnitHistory
            // 
            resources.ApplyResources(this.gridControlUnitHistory, "gridControlUnitHistory");
            this.gridControlUnitHistory.DataSource = this.bindingSourceUnitHistory;
            // 
            // 
            // 
            this.gridControlUnitHistory.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlUnitHistory.EmbeddedNavigator.AccessibleDescription");
            this.gridControlUnitHistory.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlUnitHistory.EmbeddedNavigator.AccessibleName");
            this.gridControlUnitHistory.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlUnitHistory.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.Anchor")));
            this.gridControlUnitHistory.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.BackgroundImage")));
            this.gridControlUnitHistory.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlUnitHistory.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.ImeMode")));
            this.gridControlUnitHistory.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.Margin")));
            this.gridControlUnitHistory.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.MaximumSize")));
            this.gridControlUnitHistory.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.TextLocation")));
            this.gridControlUnitHistory.EmbeddedNavigator.ToolTip = resources.GetString("gridControlUnitHistory.EmbeddedNavigator.ToolTip");
            this.gridControlUnitHistory.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlUnitHistory.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlUnitHistory.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlUnitHistory.EmbeddedNavigator.ToolTipTitle");
            this.gridControlUnitHistory.MainView = this.gridViewUnitHistory;
            this.gridControlUnitHistory.Name = "gridControlUnitHistory";
            this.gridControlUnitHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnitHistory});
            // 
            // bindingSourceUnitHistory
            // 
            this.bindingSourceUnitHistory.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitHistoryDto);
            // 
            // gridViewUnitHistory
            // 
            resources.ApplyResources(this.gridViewUnitHistory, "gridViewUnitHistory");
            this.gridViewUnitHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTime,
            this.colReference,
            this.colQuantity,
            this.colSingleUnitPrice,
            this.colWeight,
            this.colWeightTara,
            this.colWeightBrutto,
            this.colLenght,
            this.colBlocked,
            this.colShippingBlocked,
            this.colRemoved,
            this.colMaterial,
            this.colWarehouseReference,
            this.colSectorReference,
            this.colPlaceReference,
            this.colNestedPlace,
            this.colPackage,
            this.colLot,
            this.colOwner,
            this.colFeature,
            this.colId,
            this.colMaterialName,
            this.colLot1,
            this.colHeight,
            this.colWidth,
            this.colUserComment,
            this.colUserItem});
            this.gridViewUnitHistory.DetailHeight = 284;
            this.gridViewUnitHistory.GridControl = this.gridControlUnitHistory;
            this.gridViewUnitHistory.Name = "gridViewUnitHistory";
            this.gridViewUnitHistory.OptionsBehavior.Editable = false;
            this.gridViewUnitHistory.OptionsView.ShowAutoFilterRow = true;
            this.gridViewUnitHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewUnitHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colTime
            // 
            resources.ApplyResources(this.colTime, "colTime");
            this.colTime.DisplayFormat.FormatString = "g";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTime.FieldName = "Time";
            this.colTime.MinWidth = 17;
            this.colTime.Name = "colTime";
            this.colTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.MinWidth = 17;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            this.colSingleUnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 17;
            this.colWeight.Name = "colWeight";
            // 
            // colWeightTara
            // 
            resources.ApplyResources(this.colWeightTara, "colWeightTara");
            this.colWeightTara.FieldName = "WeightTara";
            this.colWeightTara.MinWidth = 17;
            this.colWeightTara.Name = "colWeightTara";
            // 
            // colWeightBrutto
            // 
            resources.ApplyResources(this.colWeightBrutto, "colWeightBrutto");
            this.colWeightBrutto.FieldName = "WeightBrutto";
            this.colWeightBrutto.MinWidth = 17;
            this.colWeightBrutto.Name = "colWeightBrutto";
            // 
            // colLenght
            // 
            resources.ApplyResources(this.colLenght, "colLenght");
            this.colLenght.DisplayFormat.FormatString = "n5";
            this.colLenght.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLenght.FieldName = "Length";
            this.colLenght.MinWidth = 17;
            this.colLenght.Name = "colLenght";
            // 
            // colBlocked
            // 
            resources.ApplyResources(this.colBlocked, "colBlocked");
            this.colBlocked.FieldName = "Blocked";
            this.colBlocked.MinWidth = 17;
            this.colBlocked.Name = "colBlocked";
            // 
            // colShippingBlocked
            // 
            resources.ApplyResources(this.colShippingBlocked, "colShippingBlocked");
            this.colShippingBlocked.FieldName = "ShippingBlocked";
            this.colShippingBlocked.MinWidth = 17;
            this.colShippingBlocked.Name = "colShippingBlocked";
            // 
            // colRemoved
            // 
            resources.ApplyResources(this.colRemoved, "colRemoved");
            this.colRemoved.FieldName = "Removed";
            this.colRemoved.MinWidth = 17;
            this.colRemoved.Name = "colRemoved";
            // 
            // colMaterial
            // 
            resources.ApplyResources(this.colMaterial, "colMaterial");
            this.colMaterial.FieldName = "Material.Reference";
            this.colMaterial.MinWidth = 17;
            this.colMaterial.Name = "colMaterial";
            // 
            // colWarehouseReference
            // 
            resources.ApplyResources(this.colWarehouseReference, "colWarehouseReference");
            this.colWarehouseReference.FieldName = "WarehouseReference";
            this.colWarehouseReference.MinWidth = 17;
            this.colWarehouseReference.Name = "colWarehouseReference";
            // 
            // colSectorReference
            // 
            resources.ApplyResources(this.colSectorReference, "colSectorReference");
            this.colSectorReference.FieldName = "SectorReference";
            this.colSectorReference.MinWidth = 17;
            this.colSectorReference.Name = "colSectorReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 17;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colNestedPlace
            // 
            resources.ApplyResources(this.colNestedPlace, "colNestedPlace");
            this.colNestedPlace.FieldName = "NestedPlace";
            this.colNestedPlace.MinWidth = 17;
            this.colNestedPlace.Name = "colNestedPlace";
            // 
            // colPackage
            // 
            resources.ApplyResources(this.colPackage, "colPackage");
            this.colPackage.FieldName = "Package.Reference";
            this.colPackage.MinWidth = 17;
            this.colPackage.Name = "colPackage";
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot.Number";
            this.colLot.MinWidth = 17;
            this.colLot.Name = "colLot";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colFeature
            // 
            resources.ApplyResources(this.colFeature, "colFeature");
            this.colFeature.FieldName = "Feature.Reference";
            this.colFeature.MinWidth = 17;
            this.colFeature.Name = "colFeature";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            this.colId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot.Time";
            this.colLot1.MinWidth = 17;
            this.colLot1.Name = "colLot1";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.DisplayFormat.FormatString = "n5";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 25;
            this.colHeight.Name = "colHeight";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n5";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 25;
            this.colWidth.Name = "colWidth";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 25;
            this.colUserComment.Name = "colUserComment";
            // 
            // colUserItem
            // 
            resources.ApplyResources(this.colUserItem, "colUserItem");
            this.colUserItem.FieldName = "UserItem.Login";
            this.colUserItem.MinWidth = 25;
            this.colUserItem.Name = "colUserItem";
            this.colUserItem.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(965, 515);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlUnitHistory;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(945, 439);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(945, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit2;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(945, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(77, 13);
            // 
            // LogisticUnitHistoryEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LogisticUnitHistoryEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnitHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUnitHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnitHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceUnit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlUnitHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnitHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bindingSourceUnitHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colLenght;
        private DevExpress.XtraGrid.Columns.GridColumn colBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoved;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSectorReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colUserItem;
    }
}
