namespace ZalmeMex.Views.LogisticUnit
{
    partial class LogisticUnitCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogisticUnitCollectionView));
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLogisticUnits = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLenght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectorReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackage1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeature1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlMain
            // 
            resources.ApplyResources(this.gridControlMain, "gridControlMain");
            this.gridControlMain.DataSource = this.bindingSourceLogisticUnits;
            this.gridControlMain.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMain.EmbeddedNavigator.AccessibleDescription");
            this.gridControlMain.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMain.EmbeddedNavigator.AccessibleName");
            this.gridControlMain.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMain.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMain.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMain.EmbeddedNavigator.Anchor")));
            this.gridControlMain.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMain.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMain.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMain.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMain.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMain.EmbeddedNavigator.ImeMode")));
            this.gridControlMain.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMain.EmbeddedNavigator.MaximumSize")));
            this.gridControlMain.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMain.EmbeddedNavigator.TextLocation")));
            this.gridControlMain.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMain.EmbeddedNavigator.ToolTip");
            this.gridControlMain.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMain.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMain.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMain.EmbeddedNavigator.ToolTipTitle");
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // bindingSourceLogisticUnits
            // 
            this.bindingSourceLogisticUnits.DataSource = typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // gridViewMain
            // 
            resources.ApplyResources(this.gridViewMain, "gridViewMain");
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colReference,
            this.colLenght,
            this.colQuantity,
            this.colSingleUnitPrice,
            this.colBlocked,
            this.colValue,
            this.colWeight,
            this.colWeightTara,
            this.colShippingBlocked,
            this.colUserComment,
            this.colMaterialReference,
            this.colMaterialExternalReference,
            this.colMaterialName,
            this.colMaterialGroupReference,
            this.colMaterialGroupName,
            this.colWarehouseReference,
            this.colSectorReference,
            this.colPlaceReference,
            this.colNestedPlace,
            this.colPackage,
            this.colPackage1,
            this.colLot,
            this.colLot1,
            this.colLot2,
            this.colLot3,
            this.colLot4,
            this.colOwner,
            this.colOwner1,
            this.colFeature,
            this.colFeature1,
            this.colMaterialUnit,
            this.colMixUnit,
            this.colWidth,
            this.colHeight,
            this.colLot5});
            this.gridViewMain.DetailHeight = 284;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsBehavior.ReadOnly = true;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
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
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colLenght
            // 
            resources.ApplyResources(this.colLenght, "colLenght");
            this.colLenght.DisplayFormat.FormatString = "n4";
            this.colLenght.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLenght.FieldName = "Lenght";
            this.colLenght.MinWidth = 17;
            this.colLenght.Name = "colLenght";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.MinWidth = 17;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            this.colSingleUnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colBlocked
            // 
            resources.ApplyResources(this.colBlocked, "colBlocked");
            this.colBlocked.FieldName = "Blocked";
            this.colBlocked.MinWidth = 17;
            this.colBlocked.Name = "colBlocked";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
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
            // colShippingBlocked
            // 
            resources.ApplyResources(this.colShippingBlocked, "colShippingBlocked");
            this.colShippingBlocked.FieldName = "ShippingBlocked";
            this.colShippingBlocked.MinWidth = 17;
            this.colShippingBlocked.Name = "colShippingBlocked";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colMaterialGroupReference
            // 
            resources.ApplyResources(this.colMaterialGroupReference, "colMaterialGroupReference");
            this.colMaterialGroupReference.FieldName = "Material.MaterialGroup.Reference";
            this.colMaterialGroupReference.MinWidth = 17;
            this.colMaterialGroupReference.Name = "colMaterialGroupReference";
            // 
            // colMaterialGroupName
            // 
            resources.ApplyResources(this.colMaterialGroupName, "colMaterialGroupName");
            this.colMaterialGroupName.FieldName = "Material.MaterialGroup.Name";
            this.colMaterialGroupName.MinWidth = 17;
            this.colMaterialGroupName.Name = "colMaterialGroupName";
            this.colMaterialGroupName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colWarehouseReference
            // 
            resources.ApplyResources(this.colWarehouseReference, "colWarehouseReference");
            this.colWarehouseReference.FieldName = "WarehouseReference";
            this.colWarehouseReference.MinWidth = 17;
            this.colWarehouseReference.Name = "colWarehouseReference";
            this.colWarehouseReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSectorReference
            // 
            resources.ApplyResources(this.colSectorReference, "colSectorReference");
            this.colSectorReference.FieldName = "SectorReference";
            this.colSectorReference.MinWidth = 17;
            this.colSectorReference.Name = "colSectorReference";
            this.colSectorReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 17;
            this.colPlaceReference.Name = "colPlaceReference";
            this.colPlaceReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colNestedPlace
            // 
            resources.ApplyResources(this.colNestedPlace, "colNestedPlace");
            this.colNestedPlace.DisplayFormat.FormatString = "n0";
            this.colNestedPlace.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNestedPlace.FieldName = "NestedPlace";
            this.colNestedPlace.MinWidth = 17;
            this.colNestedPlace.Name = "colNestedPlace";
            this.colNestedPlace.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPackage
            // 
            resources.ApplyResources(this.colPackage, "colPackage");
            this.colPackage.FieldName = "Package.Reference";
            this.colPackage.MinWidth = 17;
            this.colPackage.Name = "colPackage";
            this.colPackage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPackage1
            // 
            resources.ApplyResources(this.colPackage1, "colPackage1");
            this.colPackage1.FieldName = "Package.Name";
            this.colPackage1.MinWidth = 17;
            this.colPackage1.Name = "colPackage1";
            this.colPackage1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot.Description";
            this.colLot.MinWidth = 17;
            this.colLot.Name = "colLot";
            this.colLot.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot.ExpirationTime";
            this.colLot1.MinWidth = 17;
            this.colLot1.Name = "colLot1";
            this.colLot1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLot2
            // 
            resources.ApplyResources(this.colLot2, "colLot2");
            this.colLot2.FieldName = "Lot.Number";
            this.colLot2.MinWidth = 17;
            this.colLot2.Name = "colLot2";
            this.colLot2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLot3
            // 
            resources.ApplyResources(this.colLot3, "colLot3");
            this.colLot3.FieldName = "Lot.ProductionTime";
            this.colLot3.MinWidth = 17;
            this.colLot3.Name = "colLot3";
            this.colLot3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLot4
            // 
            resources.ApplyResources(this.colLot4, "colLot4");
            this.colLot4.FieldName = "Lot.Time";
            this.colLot4.MinWidth = 17;
            this.colLot4.Name = "colLot4";
            this.colLot4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 17;
            this.colOwner1.Name = "colOwner1";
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
            // colMaterialUnit
            // 
            resources.ApplyResources(this.colMaterialUnit, "colMaterialUnit");
            this.colMaterialUnit.FieldName = "Material.Unit.Description";
            this.colMaterialUnit.MinWidth = 17;
            this.colMaterialUnit.Name = "colMaterialUnit";
            // 
            // colMixUnit
            // 
            resources.ApplyResources(this.colMixUnit, "colMixUnit");
            this.colMixUnit.FieldName = "MixUnit.Reference";
            this.colMixUnit.MinWidth = 17;
            this.colMixUnit.Name = "colMixUnit";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n4";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 17;
            this.colWidth.Name = "colWidth";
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
            // colLot5
            // 
            resources.ApplyResources(this.colLot5, "colLot5");
            this.colLot5.FieldName = "Lot.Supplier.Reference";
            this.colLot5.MinWidth = 25;
            this.colLot5.Name = "colLot5";
            this.colLot5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // LogisticUnitCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMain);
            this.Name = "LogisticUnitCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private System.Windows.Forms.BindingSource bindingSourceLogisticUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colPackage1;
        private DevExpress.XtraGrid.Columns.GridColumn colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn colFeature1;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colLot2;
        private DevExpress.XtraGrid.Columns.GridColumn colLot3;
        private DevExpress.XtraGrid.Columns.GridColumn colLot4;
        private DevExpress.XtraGrid.Columns.GridColumn colLenght;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSectorReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMixUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLot5;
    }
}
