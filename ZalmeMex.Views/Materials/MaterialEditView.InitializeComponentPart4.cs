using System;
namespace ZalmeMex.Views.Materials
{
    partial class MaterialEditView
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialEditView));

            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(928, 798);
            this.layoutControlGroup3.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.gridControlPlnSell;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(922, 760);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.panelControl1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(922, 34);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;

            resources.ApplyResources(this.taxRateLookupEdit, "taxRateLookupEdit");
            this.taxRateLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "TaxRate", true));
            this.taxRateLookupEdit.Name = "taxRateLookupEdit";
            this.taxRateLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("taxRateLookupEdit.Properties.Buttons")))) });
            this.taxRateLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("taxRateLookupEdit.Properties.Columns"))), ((string)(resources.GetObject("taxRateLookupEdit.Properties.Columns1"))))});
            this.taxRateLookupEdit.Properties.DataSource = this.taxRateDtoBindingSource;
            this.taxRateLookupEdit.Properties.DisplayMember = "Name";
            this.taxRateLookupEdit.StyleController = this.layoutControl1;

            resources.ApplyResources(this.textEditSellPrice, "textEditSellPrice");
            this.textEditSellPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "SellPrice", true));
            this.textEditSellPrice.Name = "textEditSellPrice";
            this.textEditSellPrice.Properties.Mask.EditMask = ((string)(resources.GetObject("textEditSellPrice.Properties.Mask.EditMask")));
            this.textEditSellPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSellPrice.Properties.Mask.MaskType")));
            this.textEditSellPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSellPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSellPrice.StyleController = this.layoutControl1;
            this.textEditSellPrice.Leave += new EventHandler(this.TextEditSellPriceLeave);

            resources.ApplyResources(this.textEditPercentageProfit, "textEditPercentageProfit");
            this.textEditPercentageProfit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PercantageProfit", true));
            this.textEditPercentageProfit.Name = "textEditPercentageProfit";
            this.textEditPercentageProfit.Properties.Mask.EditMask = ((string)(resources.GetObject("textEditPercentageProfit.Properties.Mask.EditMask")));
            this.textEditPercentageProfit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPercentageProfit.Properties.Mask.MaskType")));
            this.textEditPercentageProfit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPercentageProfit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPercentageProfit.StyleController = this.layoutControl1;
            this.textEditPercentageProfit.Leave += new EventHandler(this.TextEditPercentageProfitLeave);

            resources.ApplyResources(this.textEditSingleUnitPrice, "textEditSingleUnitPrice");
            this.textEditSingleUnitPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "NetUnitPrice", true));
            this.textEditSingleUnitPrice.Name = "textEditSingleUnitPrice";
            this.textEditSingleUnitPrice.Properties.Mask.EditMask = ((string)(resources.GetObject("textEditSingleUnitPrice.Properties.Mask.EditMask")));
            this.textEditSingleUnitPrice.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSingleUnitPrice.Properties.Mask.MaskType")));
            this.textEditSingleUnitPrice.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSingleUnitPrice.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSingleUnitPrice.StyleController = this.layoutControl1;
            this.textEditSingleUnitPrice.Leave += new EventHandler(this.TextEditSingleUnitPriceLeave);

            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem27,
            this.layoutControlItem17,
            this.layoutControlItemTaxProcedures});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup1.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.textEditSingleUnitPrice;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.textEditPercentageProfit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.taxRateLookupEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(464, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.textEditSellPrice;
            this.layoutControlItem3.Location = new System.Drawing.Point(464, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.groupControl1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(936, 832);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.textEdit11;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(464, 30);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.layoutControlItemTaxProcedures, "layoutControlItemTaxProcedures");
            this.layoutControlItemTaxProcedures.Control = this.taxProcedureCheckedComboBoxEdit;
            this.layoutControlItemTaxProcedures.Location = new System.Drawing.Point(464, 60);
            this.layoutControlItemTaxProcedures.Name = "layoutControlItemTaxProcedures";
            this.layoutControlItemTaxProcedures.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItemTaxProcedures.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemTaxProcedures.TextSize = new System.Drawing.Size(190, 16);

            resources.ApplyResources(this.xtraTabPageTradeInfo, "xtraTabPageTradeInfo");
            this.xtraTabPageTradeInfo.Name = "xtraTabPageTradeInfo";

            resources.ApplyResources(this.xtraTabPagePlaceMaterialProperties, "xtraTabPagePlaceMaterialProperties");
            this.xtraTabPagePlaceMaterialProperties.Controls.Add(this.layoutControl7);
            this.xtraTabPagePlaceMaterialProperties.Name = "xtraTabPagePlaceMaterialProperties";

            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.Controls.Add(this.gridControlPlaceMaterialProperties);
            this.layoutControl7.Controls.Add(this.panelControl3);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;

            resources.ApplyResources(this.gridControlPlaceMaterialProperties, "gridControlPlaceMaterialProperties");
            this.gridControlPlaceMaterialProperties.DataSource = this.bindingSourcePlaceMaterialProperties;
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.AccessibleDescription")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.AccessibleName")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.Anchor")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.ImeMode")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.MaximumSize")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.TextLocation")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTip = ((string)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTip")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTipTitle = ((string)(resources.GetObject("gridControlPlaceMaterialProperties.EmbeddedNavigator.ToolTipTitle")));
            this.gridControlPlaceMaterialProperties.MainView = this.gridViewPlaceMaterialProperties;
            this.gridControlPlaceMaterialProperties.Name = "gridControlPlaceMaterialProperties";
            this.gridControlPlaceMaterialProperties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditPlace,
            this.repositoryItemTextEditDecimal});
            this.gridControlPlaceMaterialProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlaceMaterialProperties});
            this.bindingSourcePlaceMaterialProperties.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceMaterialPropertyDto);

            resources.ApplyResources(this.gridViewPlaceMaterialProperties, "gridViewPlaceMaterialProperties");
            this.gridViewPlaceMaterialProperties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlace,
            this.colMinQuantity,
            this.colOptimalQuantity});
            this.gridViewPlaceMaterialProperties.DetailHeight = 284;
            this.gridViewPlaceMaterialProperties.GridControl = this.gridControlPlaceMaterialProperties;
            this.gridViewPlaceMaterialProperties.Name = "gridViewPlaceMaterialProperties";
            this.gridViewPlaceMaterialProperties.OptionsView.ShowGroupPanel = false;

            resources.ApplyResources(this.colPlace, "colPlace");
            this.colPlace.ColumnEdit = this.repositoryItemButtonEditPlace;
            this.colPlace.FieldName = "Place";
            this.colPlace.MinWidth = 17;
            this.colPlace.Name = "colPlace";

            resources.ApplyResources(this.repositoryItemButtonEditPlace, "repositoryItemButtonEditPlace");
            this.repositoryItemButtonEditPlace.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemButtonEditPlace.Name = "repositoryItemButtonEditPlace";
            this.repositoryItemButtonEditPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditPlace_ButtonClick);

            resources.ApplyResources(this.colMinQuantity, "colMinQuantity");
            this.colMinQuantity.ColumnEdit = this.repositoryItemTextEditDecimal;
            this.colMinQuantity.DisplayFormat.FormatString = "n2";
            this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 17;
            this.colMinQuantity.Name = "colMinQuantity";

            resources.ApplyResources(this.repositoryItemTextEditDecimal, "repositoryItemTextEditDecimal");
            this.repositoryItemTextEditDecimal.Mask.EditMask = ((string)(resources.GetObject("repositoryItemTextEditDecimal.Mask.EditMask")));
            this.repositoryItemTextEditDecimal.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditDecimal.Mask.MaskType")));
            this.repositoryItemTextEditDecimal.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditDecimal.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditDecimal.Name = "repositoryItemTextEditDecimal";

            resources.ApplyResources(this.colOptimalQuantity, "colOptimalQuantity");
            this.colOptimalQuantity.ColumnEdit = this.repositoryItemTextEditDecimal;
            this.colOptimalQuantity.DisplayFormat.FormatString = "n2";
            this.colOptimalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOptimalQuantity.FieldName = "OptimalQuantity";
            this.colOptimalQuantity.MinWidth = 17;
            this.colOptimalQuantity.Name = "colOptimalQuantity";

            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButtonRemove);
            this.panelControl3.Controls.Add(this.simpleButtonAdd);
            this.panelControl3.Name = "panelControl3";

            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new EventHandler(this.simpleButtonRemove_Click);

            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new EventHandler(this.simpleButtonAdd_Click);

            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup7.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.panelControl3;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(936, 34);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Control = this.gridControlPlaceMaterialProperties;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(936, 888);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;

            resources.ApplyResources(this.xtraTabPageMaterialReferences, "xtraTabPageMaterialReferences");
            this.xtraTabPageMaterialReferences.Controls.Add(this.layoutControl9);
            this.xtraTabPageMaterialReferences.Name = "xtraTabPageMaterialReferences";

            resources.ApplyResources(this.layoutControl9, "layoutControl9");
            this.layoutControl9.Controls.Add(this.gridControlMaterialReferences);
            this.layoutControl9.Controls.Add(this.panelControl4);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;

            resources.ApplyResources(this.gridControlMaterialReferences, "gridControlMaterialReferences");
            this.gridControlMaterialReferences.DataSource = this.bindingSourceMaterialReferences;
            this.gridControlMaterialReferences.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.AccessibleDescription")));
            this.gridControlMaterialReferences.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.AccessibleName")));
            this.gridControlMaterialReferences.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMaterialReferences.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.Anchor")));
            this.gridControlMaterialReferences.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMaterialReferences.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMaterialReferences.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.ImeMode")));
            this.gridControlMaterialReferences.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.Margin")));
            this.gridControlMaterialReferences.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.MaximumSize")));
            this.gridControlMaterialReferences.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.TextLocation")));
            this.gridControlMaterialReferences.EmbeddedNavigator.ToolTip = ((string)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.ToolTip")));
            this.gridControlMaterialReferences.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMaterialReferences.EmbeddedNavigator.ToolTipTitle = ((string)(resources.GetObject("gridControlMaterialReferences.EmbeddedNavigator.ToolTipTitle")));
            this.gridControlMaterialReferences.MainView = this.gridViewMaterialReferences;
            this.gridControlMaterialReferences.Name = "gridControlMaterialReferences";
            this.gridControlMaterialReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditReferenceType,
            this.repositoryItemTextEditText});
            this.gridControlMaterialReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialReferences});
            this.bindingSourceMaterialReferences.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto);

            resources.ApplyResources(this.gridViewMaterialReferences, "gridViewMaterialReferences");
            this.gridViewMaterialReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReferenceType,
            this.colMaterialReferencesReference,
            this.colName2,
            this.colDescription1,
            this.colAdditionalInfo});
            this.gridViewMaterialReferences.DetailHeight = 284;
            this.gridViewMaterialReferences.GridControl = this.gridControlMaterialReferences;
            this.gridViewMaterialReferences.Name = "gridViewMaterialReferences";
            this.gridViewMaterialReferences.OptionsView.ShowGroupPanel = false;

            resources.ApplyResources(this.colReferenceType, "colReferenceType");
            this.colReferenceType.ColumnEdit = this.repositoryItemLookUpEditReferenceType;
            this.colReferenceType.FieldName = "ReferenceType";
            this.colReferenceType.MinWidth = 17;
            this.colReferenceType.Name = "colReferenceType";

            resources.ApplyResources(this.repositoryItemLookUpEditReferenceType, "repositoryItemLookUpEditReferenceType");
            this.repositoryItemLookUpEditReferenceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditReferenceType.Buttons")))) });
            this.repositoryItemLookUpEditReferenceType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repositoryItemLookUpEditReferenceType.Columns"))), ((string)(resources.GetObject("repositoryItemLookUpEditReferenceType.Columns1")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repositoryItemLookUpEditReferenceType.Columns2"))), ((string)(resources.GetObject("repositoryItemLookUpEditReferenceType.Columns3"))))});
            this.repositoryItemLookUpEditReferenceType.DataSource = this.bindingSourceReferenceTypes;
            this.repositoryItemLookUpEditReferenceType.DisplayMember = "Name";
            this.repositoryItemLookUpEditReferenceType.Name = "repositoryItemLookUpEditReferenceType";

            this.bindingSourceReferenceTypes.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.ReferenceTypeDto);

            resources.ApplyResources(this.colMaterialReferencesReference, "colMaterialReferencesReference");
            this.colMaterialReferencesReference.ColumnEdit = this.repositoryItemTextEditText;
            this.colMaterialReferencesReference.FieldName = "Reference";
            this.colMaterialReferencesReference.MinWidth = 17;
            this.colMaterialReferencesReference.Name = "colMaterialReferencesReference";

            resources.ApplyResources(this.repositoryItemTextEditText, "repositoryItemTextEditText");
            this.repositoryItemTextEditText.Name = "repositoryItemTextEditText";

            resources.ApplyResources(this.colName2, "colName2");
            this.colName2.ColumnEdit = this.repositoryItemTextEditText;
            this.colName2.FieldName = "Name";
            this.colName2.MinWidth = 17;
            this.colName2.Name = "colName2";

            resources.ApplyResources(this.colDescription1, "colDescription1");
            this.colDescription1.ColumnEdit = this.repositoryItemTextEditText;
            this.colDescription1.FieldName = "Description";
            this.colDescription1.MinWidth = 17;
            this.colDescription1.Name = "colDescription1";

            resources.ApplyResources(this.colAdditionalInfo, "colAdditionalInfo");
            this.colAdditionalInfo.FieldName = "AdditionalInfo";
            this.colAdditionalInfo.MinWidth = 17;
            this.colAdditionalInfo.Name = "colAdditionalInfo";

            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.simpleButtonMaterialReferenceRemove);
            this.panelControl4.Controls.Add(this.simpleButtonMaterialReferenceAdd);
            this.panelControl4.Name = "panelControl4";

            resources.ApplyResources(this.simpleButtonMaterialReferenceRemove, "simpleButtonMaterialReferenceRemove");
            this.simpleButtonMaterialReferenceRemove.CausesValidation = false;
            this.simpleButtonMaterialReferenceRemove.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonMaterialReferenceRemove.Name = "simpleButtonMaterialReferenceRemove";
            this.simpleButtonMaterialReferenceRemove.Click += new EventHandler(this.simpleButtonMaterialReferenceRemove_Click);

            resources.ApplyResources(this.simpleButtonMaterialReferenceAdd, "simpleButtonMaterialReferenceAdd");
            this.simpleButtonMaterialReferenceAdd.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonMaterialReferenceAdd.Name = "simpleButtonMaterialReferenceAdd";
            this.simpleButtonMaterialReferenceAdd.Click += new EventHandler(this.simpleButtonMaterialReferenceAdd_Click);

            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup9.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
            this.layoutControlItem42.Control = this.panelControl4;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(936, 34);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem43, "layoutControlItem43");
            this.layoutControlItem43.Control = this.gridControlMaterialReferences;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(936, 888);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;

            resources.ApplyResources(this.xtraTabPageMaterialPacks, "xtraTabPageMaterialPacks");
            this.xtraTabPageMaterialPacks.Controls.Add(this.layoutControl10);
            this.xtraTabPageMaterialPacks.Name = "xtraTabPageMaterialPacks";

            resources.ApplyResources(this.layoutControl10, "layoutControl10");
            this.layoutControl10.Controls.Add(this.panelControl5);
            this.layoutControl10.Controls.Add(this.gridControlMaterialPack);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;

            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.simpleButtonRemoveMaterialPack);
            this.panelControl5.Controls.Add(this.simpleButtonAddMaterialPack);
            this.panelControl5.Name = "panelControl5";

            resources.ApplyResources(this.simpleButtonRemoveMaterialPack, "simpleButtonRemoveMaterialPack");
            this.simpleButtonRemoveMaterialPack.CausesValidation = false;
            this.simpleButtonRemoveMaterialPack.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemoveMaterialPack.Name = "simpleButtonRemoveMaterialPack";
            this.simpleButtonRemoveMaterialPack.Click += new EventHandler(this.simpleButtonRemoveMaterialPack_Click);

            resources.ApplyResources(this.simpleButtonAddMaterialPack, "simpleButtonAddMaterialPack");
            this.simpleButtonAddMaterialPack.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddMaterialPack.Name = "simpleButtonAddMaterialPack";
            this.simpleButtonAddMaterialPack.Click += new EventHandler(this.simpleButtonAddMaterialPack_Click);

            resources.ApplyResources(this.gridControlMaterialPack, "gridControlMaterialPack");
            this.gridControlMaterialPack.DataSource = this.bindingSourceMaterialPack;
            this.gridControlMaterialPack.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.AccessibleDescription")));
            this.gridControlMaterialPack.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.AccessibleName")));
            this.gridControlMaterialPack.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMaterialPack.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.Anchor")));
            this.gridControlMaterialPack.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMaterialPack.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMaterialPack.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.ImeMode")));
            this.gridControlMaterialPack.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.Margin")));
            this.gridControlMaterialPack.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.MaximumSize")));
            this.gridControlMaterialPack.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.TextLocation")));
            this.gridControlMaterialPack.EmbeddedNavigator.ToolTip = ((string)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.ToolTip")));
            this.gridControlMaterialPack.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMaterialPack.EmbeddedNavigator.ToolTipTitle = ((string)(resources.GetObject("gridControlMaterialPack.EmbeddedNavigator.ToolTipTitle")));
            this.gridControlMaterialPack.MainView = this.gridViewMaterialPack;
            this.gridControlMaterialPack.Name = "gridControlMaterialPack";
            this.gridControlMaterialPack.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditDecimal4,
            this.repositoryItemTextEditTextItem});
            this.gridControlMaterialPack.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialPack});
            this.bindingSourceMaterialPack.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialPackDto);

            resources.ApplyResources(this.gridViewMaterialPack, "gridViewMaterialPack");
            this.gridViewMaterialPack.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialPackReference,
            this.colNamePack,
            this.colQuantity});
            this.gridViewMaterialPack.DetailHeight = 284;
            this.gridViewMaterialPack.GridControl = this.gridControlMaterialPack;
            this.gridViewMaterialPack.Name = "gridViewMaterialPack";
            this.gridViewMaterialPack.OptionsView.ShowGroupPanel = false;

            resources.ApplyResources(this.colMaterialPackReference, "colMaterialPackReference");
            this.colMaterialPackReference.ColumnEdit = this.repositoryItemTextEditTextItem;
            this.colMaterialPackReference.FieldName = "Reference";
            this.colMaterialPackReference.MinWidth = 17;
            this.colMaterialPackReference.Name = "colMaterialPackReference";

            resources.ApplyResources(this.repositoryItemTextEditTextItem, "repositoryItemTextEditTextItem");
            this.repositoryItemTextEditTextItem.Name = "repositoryItemTextEditTextItem";

            resources.ApplyResources(this.colNamePack, "colNamePack");
            this.colNamePack.FieldName = "Name";
            this.colNamePack.MinWidth = 17;
            this.colNamePack.Name = "colNamePack";

            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.ColumnEdit = this.repositoryItemTextEditDecimal4;
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";

            resources.ApplyResources(this.repositoryItemTextEditDecimal4, "repositoryItemTextEditDecimal4");
            this.repositoryItemTextEditDecimal4.Mask.EditMask = ((string)(resources.GetObject("repositoryItemTextEditDecimal4.Mask.EditMask")));
            this.repositoryItemTextEditDecimal4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditDecimal4.Mask.MaskType")));
            this.repositoryItemTextEditDecimal4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditDecimal4.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditDecimal4.Name = "repositoryItemTextEditDecimal4";

            resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem45});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup10.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.gridControlMaterialPack;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(936, 888);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.panelControl5;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(936, 34);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;

            resources.ApplyResources(this.xtraTabPageSupplierReferences, "xtraTabPageSupplierReferences");
            this.xtraTabPageSupplierReferences.Controls.Add(this.layoutControl13);
            this.xtraTabPageSupplierReferences.Name = "xtraTabPageSupplierReferences";

            resources.ApplyResources(this.layoutControl13, "layoutControl13");
            this.layoutControl13.Controls.Add(this.gridControlMaterialSupplierReferences);
            this.layoutControl13.Controls.Add(this.panelControl8);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;

            resources.ApplyResources(this.gridControlMaterialSupplierReferences, "gridControlMaterialSupplierReferences");
            this.gridControlMaterialSupplierReferences.DataSource = this.bindingSourceMaterialSupplierReferences;
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.AccessibleDescription")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.AccessibleName")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.Anchor")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.ImeMode")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.Margin")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.MaximumSize")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.TextLocation")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTip = ((string)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTip")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTipTitle = ((string)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.ToolTipTitle")));
            this.gridControlMaterialSupplierReferences.MainView = this.gridViewMaterialSupplierReferences;
            this.gridControlMaterialSupplierReferences.Name = "gridControlMaterialSupplierReferences";
            this.gridControlMaterialSupplierReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemButtonEditSupplier});
            this.gridControlMaterialSupplierReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialSupplierReferences});
            this.bindingSourceMaterialSupplierReferences.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto);

            resources.ApplyResources(this.gridViewMaterialSupplierReferences, "gridViewMaterialSupplierReferences");
            this.gridViewMaterialSupplierReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplier,
            this.colMaterialSupplierReferencesReference,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewMaterialSupplierReferences.DetailHeight = 284;
            this.gridViewMaterialSupplierReferences.GridControl = this.gridControlMaterialSupplierReferences;
            this.gridViewMaterialSupplierReferences.Name = "gridViewMaterialSupplierReferences";
            this.gridViewMaterialSupplierReferences.OptionsView.ShowGroupPanel = false;

            resources.ApplyResources(this.colSupplier, "colSupplier");
            this.colSupplier.ColumnEdit = this.repositoryItemButtonEditSupplier;
            this.colSupplier.FieldName = "Supplier";
            this.colSupplier.MinWidth = 17;
            this.colSupplier.Name = "colSupplier";

            resources.ApplyResources(this.repositoryItemButtonEditSupplier, "repositoryItemButtonEditSupplier");
            this.repositoryItemButtonEditSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repositoryItemButtonEditSupplier.Name = "repositoryItemButtonEditSupplier";
            this.repositoryItemButtonEditSupplier.Click += new EventHandler(this.repositoryItemButtonEditSupplier_Click);

            resources.ApplyResources(this.colMaterialSupplierReferencesReference, "colMaterialSupplierReferencesReference");
            this.colMaterialSupplierReferencesReference.ColumnEdit = this.repositoryItemTextEdit4;
            this.colMaterialSupplierReferencesReference.FieldName = "Reference";
            this.colMaterialSupplierReferencesReference.MinWidth = 17;
            this.colMaterialSupplierReferencesReference.Name = "colMaterialSupplierReferencesReference";

            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";

            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn10.FieldName = "Name";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";

            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn11.FieldName = "Description";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";

            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.simpleButtonRemoveMaterialSupplierReference);
            this.panelControl8.Controls.Add(this.simpleButtonAddMaterialSupplierReference);
            this.panelControl8.Name = "panelControl8";

            resources.ApplyResources(this.simpleButtonRemoveMaterialSupplierReference, "simpleButtonRemoveMaterialSupplierReference");
            this.simpleButtonRemoveMaterialSupplierReference.CausesValidation = false;
            this.simpleButtonRemoveMaterialSupplierReference.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemoveMaterialSupplierReference.Name = "simpleButtonRemoveMaterialSupplierReference";
            this.simpleButtonRemoveMaterialSupplierReference.Click += new EventHandler(this.simpleButtonRemoveMaterialSupplierReference_Click);

            resources.ApplyResources(this.simpleButtonAddMaterialSupplierReference, "simpleButtonAddMaterialSupplierReference");
            this.simpleButtonAddMaterialSupplierReference.ImageOptions.Image = ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddMaterialSupplierReference.Name = "simpleButtonAddMaterialSupplierReference";
            this.simpleButtonAddMaterialSupplierReference.Click += new EventHandler(this.simpleButtonAddMaterialSupplierReference_Click);

            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52});
            this.layoutControlGroup13.Name = "layoutControlGroup11";
            this.layoutControlGroup13.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup13.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup13.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.Control = this.panelControl8;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItemMaterialRecipientReferencesButtons";
            this.layoutControlItem51.Size = new System.Drawing.Size(936, 34);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Control = this.gridControlMaterialSupplierReferences;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem52.Name = "layoutControlItemMaterialRecipientReferences";
            this.layoutControlItem52.Size = new System.Drawing.Size(936, 888);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;

            resources.ApplyResources(this.xtraTabPageSupplierPrices, "xtraTabPageSupplierPrices");
            this.xtraTabPageSupplierPrices.Controls.Add(this.layoutControl15);
            this.xtraTabPageSupplierPrices.Name = "xtraTabPageSupplierPrices";

            resources.ApplyResources(this.layoutControl15, "layoutControl15");
            this.layoutControl15.Controls.Add(this.panelControl10);
            this.layoutControl15.Controls.Add(this.gridControlMaterialSupplierBuy);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup15;

            resources.ApplyResources(this.panelControl10, "panelControl10");
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
