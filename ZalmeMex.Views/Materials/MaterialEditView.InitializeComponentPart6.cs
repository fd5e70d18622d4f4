/*
 * Continues the designer setup: binds the width, height and AreaToWeightRatio editors to
 * materialDtoBindingSource and lays out the size and supplier-price grids. It then calls EndInit
 * and ResumeLayout on the earlier components.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Properties;
using ZalmeMex.Views.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;

using NPOI.HSSF.Util;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {
        /// <summary>
        /// The gross-price column computes PriceNetto plus PriceNetto times TaxRate.Value, so 100
        /// at 0.23 shows 123.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialEditView));
            this.lookUpEditWidthStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "WidthStrategy", true));
            this.lookUpEditWidthStrategy.Name = "lookUpEditWidthStrategy";
            this.lookUpEditWidthStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditWidthStrategy.Properties.Buttons"))))});
            this.lookUpEditWidthStrategy.StyleController = this.layoutControl12;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem18,
            this.layoutControlItem59});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(902, 852);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            resources.ApplyResources(this.layoutControlItem60, "layoutControlItem60");
            this.layoutControlItem60.Control = this.lookUpEditWidthStrategy;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(882, 32);
            this.layoutControlItem60.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.panelControl2;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(882, 33);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            resources.ApplyResources(this.layoutControlItem59, "layoutControlItem59");
            this.layoutControlItem59.Control = this.gridControlAvailableWidths;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(882, 767);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Controls.Add(this.panelControl11);
            this.layoutControl4.Controls.Add(this.gridControl1);
            this.layoutControl4.Controls.Add(this.lookUpEditHeightStrategy);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // panelControl11
            // 
            resources.ApplyResources(this.panelControl11, "panelControl11");
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.simpleButtonRemoveHeight);
            this.panelControl11.Controls.Add(this.simpleButtonAddHeight);
            this.panelControl11.Name = "panelControl11";
            // 
            // simpleButtonRemoveHeight
            // 
            resources.ApplyResources(this.simpleButtonRemoveHeight, "simpleButtonRemoveHeight");
            this.simpleButtonRemoveHeight.CausesValidation = false;
            this.simpleButtonRemoveHeight.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemoveHeight.Name = "simpleButtonRemoveHeight";
            this.simpleButtonRemoveHeight.Click += new System.EventHandler(this.SimpleButtonRemoveHeight_Click);
            // 
            // simpleButtonAddHeight
            // 
            resources.ApplyResources(this.simpleButtonAddHeight, "simpleButtonAddHeight");
            this.simpleButtonAddHeight.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddHeight.Name = "simpleButtonAddHeight";
            this.simpleButtonAddHeight.Click += new System.EventHandler(this.SimpleButtonAddHeight_Click);
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.bindingSourceAvailableHeights;
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridViewAvailableHeights;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAvailableHeights});
            // 
            // bindingSourceAvailableHeights
            // 
            this.bindingSourceAvailableHeights.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto);
            // 
            // gridViewAvailableHeights
            // 
            resources.ApplyResources(this.gridViewAvailableHeights, "gridViewAvailableHeights");
            this.gridViewAvailableHeights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridViewAvailableHeights.DetailHeight = 284;
            this.gridViewAvailableHeights.GridControl = this.gridControl1;
            this.gridViewAvailableHeights.Name = "gridViewAvailableHeights";
            this.gridViewAvailableHeights.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn17.DisplayFormat.FormatString = "n4";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "Length";
            this.gridColumn17.MinWidth = 17;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn23.DisplayFormat.FormatString = "n4";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "SuggestedFrom";
            this.gridColumn23.MinWidth = 17;
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn24.DisplayFormat.FormatString = "n4";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "SuggestedTo";
            this.gridColumn24.MinWidth = 17;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn25.FieldName = "Moq";
            this.gridColumn25.MinWidth = 17;
            this.gridColumn25.Name = "gridColumn25";
            // 
            // lookUpEditHeightStrategy
            // 
            resources.ApplyResources(this.lookUpEditHeightStrategy, "lookUpEditHeightStrategy");
            this.lookUpEditHeightStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "HeightStrategy", true));
            this.lookUpEditHeightStrategy.Name = "lookUpEditHeightStrategy";
            this.lookUpEditHeightStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHeightStrategy.Properties.Buttons"))))});
            this.lookUpEditHeightStrategy.Properties.NullValuePrompt = resources.GetString("lookUpEditHeightStrategy.Properties.NullValuePrompt");
            this.lookUpEditHeightStrategy.StyleController = this.layoutControl4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlItem66,
            this.layoutControlItem63});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(902, 852);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Control = this.gridControl1;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(882, 767);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.Control = this.lookUpEditHeightStrategy;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(882, 32);
            this.layoutControlItem66.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem63
            // 
            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.Control = this.panelControl11;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(882, 33);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // textEdit12
            // 
            resources.ApplyResources(this.textEdit12, "textEdit12");
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "AreaToWeightRatio", true));
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit12.Properties.Mask.EditMask = resources.GetString("textEdit12.Properties.Mask.EditMask");
            this.textEdit12.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit12.Properties.Mask.MaskType")));
            this.textEdit12.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit12.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit12.StyleController = this.layoutControl6;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem67});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            resources.ApplyResources(this.layoutControlItem64, "layoutControlItem64");
            this.layoutControlItem64.Control = this.textEdit12;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 858);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(936, 32);
            this.layoutControlItem64.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(291, 16);
            // 
            // layoutControlItem65
            // 
            resources.ApplyResources(this.layoutControlItem65, "layoutControlItem65");
            this.layoutControlItem65.Control = this.xtraTabControl1;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(936, 858);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            resources.ApplyResources(this.layoutControlItem67, "layoutControlItem67");
            this.layoutControlItem67.Control = this.textEdit13;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 890);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(936, 32);
            this.layoutControlItem67.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(291, 16);
            // 
            // xtraTabPageAttachments
            // 
            resources.ApplyResources(this.xtraTabPageAttachments, "xtraTabPageAttachments");
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            // 
            // xtraTabPageResources
            // 
            resources.ApplyResources(this.xtraTabPageResources, "xtraTabPageResources");
            this.xtraTabPageResources.Name = "xtraTabPageResources";
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem2";
            this.layoutControlItem25.Size = new System.Drawing.Size(389, 52);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControl14
            // 
            resources.ApplyResources(this.layoutControl14, "layoutControl14");
            this.layoutControl14.Controls.Add(this.panelControl9);
            this.layoutControl14.Controls.Add(this.gridControl3);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            // 
            // panelControl9
            // 
            resources.ApplyResources(this.panelControl9, "panelControl9");
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.simpleButtonDeleteAll);
            this.panelControl9.Controls.Add(this.simpleButton1);
            this.panelControl9.Controls.Add(this.simpleButton2);
            this.panelControl9.Name = "panelControl9";
            // 
            // simpleButtonDeleteAll
            // 
            resources.ApplyResources(this.simpleButtonDeleteAll, "simpleButtonDeleteAll");
            this.simpleButtonDeleteAll.CausesValidation = false;
            this.simpleButtonDeleteAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDeleteAll.ImageOptions.Image")));
            this.simpleButtonDeleteAll.Name = "simpleButtonDeleteAll";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.CausesValidation = false;
            this.simpleButton1.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButton1.Name = "simpleButton1";
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // gridControl3
            // 
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.DataSource = this.bindingSourceMaterialSupplierBuy;
            this.gridControl3.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleDescription");
            this.gridControl3.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleName");
            this.gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl3.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl3.EmbeddedNavigator.Anchor")));
            this.gridControl3.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImage")));
            this.gridControl3.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl3.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl3.EmbeddedNavigator.ImeMode")));
            this.gridControl3.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl3.EmbeddedNavigator.Margin")));
            this.gridControl3.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl3.EmbeddedNavigator.MaximumSize")));
            this.gridControl3.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl3.EmbeddedNavigator.TextLocation")));
            this.gridControl3.EmbeddedNavigator.ToolTip = resources.GetString("gridControl3.EmbeddedNavigator.ToolTip");
            this.gridControl3.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl3.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl3.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl3.EmbeddedNavigator.ToolTipTitle");
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditMTaxRate,
            this.repositoryItemTextEditMPriceNetto,
            this.repositoryItemTextEditMPriceBrutto,
            this.repositoryItemSearchLookUpEditSupplier,
            this.repositoryItemTextEditLeadTime,
            this.repositoryItemTextEditMoq});
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColSupplier,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.colLeadTime,
            this.colMoq});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColSupplier
            // 
            resources.ApplyResources(this.gridColSupplier, "gridColSupplier");
            this.gridColSupplier.ColumnEdit = this.repositoryItemSearchLookUpEditSupplier;
            this.gridColSupplier.FieldName = "Supplier";
            this.gridColSupplier.Name = "gridColSupplier";
            // 
            // repositoryItemSearchLookUpEditSupplier
            // 
            resources.ApplyResources(this.repositoryItemSearchLookUpEditSupplier, "repositoryItemSearchLookUpEditSupplier");
            this.repositoryItemSearchLookUpEditSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSearchLookUpEditSupplier.Buttons"))))});
            this.repositoryItemSearchLookUpEditSupplier.Name = "repositoryItemSearchLookUpEditSupplier";
            this.repositoryItemSearchLookUpEditSupplier.PopupView = this.repositoryItemSearchLookMaterialView;
            // 
            // repositoryItemSearchLookMaterialView
            // 
            resources.ApplyResources(this.repositoryItemSearchLookMaterialView, "repositoryItemSearchLookMaterialView");
            this.repositoryItemSearchLookMaterialView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn12,
            this.colNip1});
            this.repositoryItemSearchLookMaterialView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookMaterialView.Name = "repositoryItemSearchLookMaterialView";
            this.repositoryItemSearchLookMaterialView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookMaterialView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Reference";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Name";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // colNip1
            // 
            resources.ApplyResources(this.colNip1, "colNip1");
            this.colNip1.FieldName = "Nip";
            this.colNip1.Name = "colNip1";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.ColumnEdit = this.repositoryItemLookUpEditMTaxRate;
            this.gridColumn13.FieldName = "TaxRate";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // repositoryItemLookUpEditMTaxRate
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditMTaxRate, "repositoryItemLookUpEditMTaxRate");
            this.repositoryItemLookUpEditMTaxRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Buttons"))))});
            this.repositoryItemLookUpEditMTaxRate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns"))), ((string)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns1"))), ((int)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns3"))), ((string)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns4"))), ((bool)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditMTaxRate.Columns8"))))});
            this.repositoryItemLookUpEditMTaxRate.DataSource = this.taxRateDtoBindingSource;
            this.repositoryItemLookUpEditMTaxRate.DisplayMember = "Name";
            this.repositoryItemLookUpEditMTaxRate.Name = "repositoryItemLookUpEditMTaxRate";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.ColumnEdit = this.repositoryItemTextEditMPriceNetto;
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "PriceNetto";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // repositoryItemTextEditMPriceNetto
            // 
            resources.ApplyResources(this.repositoryItemTextEditMPriceNetto, "repositoryItemTextEditMPriceNetto");
            this.repositoryItemTextEditMPriceNetto.Mask.EditMask = resources.GetString("repositoryItemTextEditMPriceNetto.Mask.EditMask");
            this.repositoryItemTextEditMPriceNetto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMPriceNetto.Mask.MaskType")));
            this.repositoryItemTextEditMPriceNetto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditMPriceNetto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditMPriceNetto.Name = "repositoryItemTextEditMPriceNetto";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.ColumnEdit = this.repositoryItemTextEditMPriceBrutto;
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "colPriceBrutto";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.UnboundExpression = "[PriceNetto] + ([PriceNetto] * [TaxRate].[Value])";
            this.gridColumn15.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemTextEditMPriceBrutto
            // 
            resources.ApplyResources(this.repositoryItemTextEditMPriceBrutto, "repositoryItemTextEditMPriceBrutto");
            this.repositoryItemTextEditMPriceBrutto.Mask.EditMask = resources.GetString("repositoryItemTextEditMPriceBrutto.Mask.EditMask");
            this.repositoryItemTextEditMPriceBrutto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMPriceBrutto.Mask.MaskType")));
            this.repositoryItemTextEditMPriceBrutto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditMPriceBrutto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditMPriceBrutto.Name = "repositoryItemTextEditMPriceBrutto";
            // 
            // colLeadTime
            // 
            resources.ApplyResources(this.colLeadTime, "colLeadTime");
            this.colLeadTime.ColumnEdit = this.repositoryItemTextEditLeadTime;
            this.colLeadTime.FieldName = "LeadTime";
            this.colLeadTime.Name = "colLeadTime";
            // 
            // repositoryItemTextEditLeadTime
            // 
            resources.ApplyResources(this.repositoryItemTextEditLeadTime, "repositoryItemTextEditLeadTime");
            this.repositoryItemTextEditLeadTime.Mask.EditMask = resources.GetString("repositoryItemTextEditLeadTime.Mask.EditMask");
            this.repositoryItemTextEditLeadTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLeadTime.Mask.MaskType")));
            this.repositoryItemTextEditLeadTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLeadTime.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditLeadTime.Name = "repositoryItemTextEditLeadTime";
            // 
            // colMoq
            // 
            resources.ApplyResources(this.colMoq, "colMoq");
            this.colMoq.ColumnEdit = this.repositoryItemTextEditMoq;
            this.colMoq.FieldName = "Moq";
            this.colMoq.Name = "colMoq";
            // 
            // repositoryItemTextEditMoq
            // 
            resources.ApplyResources(this.repositoryItemTextEditMoq, "repositoryItemTextEditMoq");
            this.repositoryItemTextEditMoq.Mask.EditMask = resources.GetString("repositoryItemTextEditMoq.Mask.EditMask");
            this.repositoryItemTextEditMoq.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMoq.Mask.MaskType")));
            this.repositoryItemTextEditMoq.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditMoq.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditMoq.Name = "repositoryItemTextEditMoq";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem55});
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup14.Size = new System.Drawing.Size(765, 701);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem53
            // 
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.Control = this.panelControl9;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(745, 35);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.Control = this.gridControl3;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(745, 646);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // MaterialEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlMaterial);
            this.Name = "MaterialEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInitialQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInitialQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMaterial)).EndInit();
            this.xtraTabControlMaterial.ResumeLayout(false);
            this.xtraTabPageDefault.ResumeLayout(false);
            this.xtraTabPageExtra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditGtu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditXyZClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbcClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditExternalWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExternalWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPackage)).EndInit();
            this.groupControlPackage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefaultExpiration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GtuControlItem)).EndInit();
            this.xtraTabPagePrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlnSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSellPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSellPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
        }
    }
}
