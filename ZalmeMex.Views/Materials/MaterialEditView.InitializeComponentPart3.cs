/*
 * Binds the material edit form's editors to materialDtoBindingSource properties and loads their
 * captions, masks and buttons from resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace ZalmeMex.Views.Materials
{
    /// <inheritdoc />
    public partial class MaterialEditView
    {
        /// <summary>
        /// The gross price column is computed, not stored: a net price of 100 at tax rate 0.23
        /// shows 123.00.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialEditView));
            this.searchLookUpEditOwner.Properties.PopupView = this.gridView1;
            this.searchLookUpEditOwner.StyleController = this.layoutControl5;
            this.bindingSourceOwner.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);

            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference1,
            this.colName1,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colReference1
            // 
            resources.ApplyResources(this.colReference1, "colReference1");
            this.colReference1.FieldName = "Reference";
            this.colReference1.Name = "colReference1";
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Nip";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;

            // 
            // lookUpEditXyZClass
            // 
            resources.ApplyResources(this.lookUpEditXyZClass, "lookUpEditXyZClass");
            this.lookUpEditXyZClass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "XyzClass", true));
            this.lookUpEditXyZClass.Name = "lookUpEditXyZClass";
            this.lookUpEditXyZClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditXyZClass.Properties.Buttons")))) });
            this.lookUpEditXyZClass.StyleController = this.layoutControl5;

            // 
            // lookUpEditAbcClass
            // 
            resources.ApplyResources(this.lookUpEditAbcClass, "lookUpEditAbcClass");
            this.lookUpEditAbcClass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "AbcClass", true));
            this.lookUpEditAbcClass.Name = "lookUpEditAbcClass";
            this.lookUpEditAbcClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditAbcClass.Properties.Buttons")))) });
            this.lookUpEditAbcClass.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditExternalWarehouse
            // 
            resources.ApplyResources(this.searchLookUpEditExternalWarehouse, "searchLookUpEditExternalWarehouse");
            this.searchLookUpEditExternalWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "ExternalWarehouse", true));
            this.searchLookUpEditExternalWarehouse.Name = "searchLookUpEditExternalWarehouse";
            this.searchLookUpEditExternalWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditExternalWarehouse.Properties.Buttons")))) });
            this.searchLookUpEditExternalWarehouse.Properties.DataSource = this.bindingSourceExternalWarehouse;
            this.searchLookUpEditExternalWarehouse.Properties.DisplayMember = "Name";
            this.searchLookUpEditExternalWarehouse.Properties.NullValuePrompt = resources.GetString("searchLookUpEditExternalWarehouse.Properties.NullValuePrompt");
            this.searchLookUpEditExternalWarehouse.Properties.PopupView = this.gridView2;
            this.searchLookUpEditExternalWarehouse.StyleController = this.layoutControl5;
            // 
            // bindingSourceExternalWarehouse
            // 
            this.bindingSourceExternalWarehouse.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto);
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference4,
            this.colName3});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colReference4
            // 
            resources.ApplyResources(this.colReference4, "colReference4");
            this.colReference4.FieldName = "Reference";
            this.colReference4.Name = "colReference4";
            // 
            // colName3
            // 
            resources.ApplyResources(this.colName3, "colName3");
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            // 
            // checkEdit6
            // 
            resources.ApplyResources(this.checkEdit6, "checkEdit6");
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "OnCustomOrder", true));
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
            this.checkEdit6.Properties.DisplayValueChecked = resources.GetString("checkEdit6.Properties.DisplayValueChecked");
            this.checkEdit6.Properties.DisplayValueGrayed = resources.GetString("checkEdit6.Properties.DisplayValueGrayed");
            this.checkEdit6.Properties.DisplayValueUnchecked = resources.GetString("checkEdit6.Properties.DisplayValueUnchecked");
            this.checkEdit6.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit6.Properties.GlyphVerticalAlignment")));
            this.checkEdit6.StyleController = this.layoutControl5;
            // 
            // groupControlPackage
            // 
            resources.ApplyResources(this.groupControlPackage, "groupControlPackage");
            this.groupControlPackage.Controls.Add(this.layoutControl8);
            this.groupControlPackage.Name = "groupControlPackage";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.Controls.Add(this.textEdit14);
            this.layoutControl8.Controls.Add(this.lookUpEditPackageType);
            this.layoutControl8.Controls.Add(this.checkEdit3);
            this.layoutControl8.Controls.Add(this.checkEdit5);
            this.layoutControl8.Controls.Add(this.checkEdit4);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            // 
            // textEdit14
            // 
            resources.ApplyResources(this.textEdit14, "textEdit14");
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "DefaultContentWeight", true));
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Mask.EditMask = resources.GetString("textEdit14.Properties.Mask.EditMask");
            this.textEdit14.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit14.Properties.Mask.MaskType")));
            this.textEdit14.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit14.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit14.StyleController = this.layoutControl8;
            // 
            // lookUpEditPackageType
            // 
            resources.ApplyResources(this.lookUpEditPackageType, "lookUpEditPackageType");
            this.lookUpEditPackageType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PackageType", true));
            this.lookUpEditPackageType.Name = "lookUpEditPackageType";
            this.lookUpEditPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPackageType.Properties.Buttons")))) });
            this.lookUpEditPackageType.StyleController = this.layoutControl8;
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PackageRequireReference", true));
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEdit3.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEdit3.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEdit3.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEdit3.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit3.Properties.GlyphVerticalAlignment")));
            this.checkEdit3.StyleController = this.layoutControl8;
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.checkEdit5, "checkEdit5");
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PackageIsTemporary", true));
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            this.checkEdit5.Properties.DisplayValueChecked = resources.GetString("checkEdit5.Properties.DisplayValueChecked");
            this.checkEdit5.Properties.DisplayValueGrayed = resources.GetString("checkEdit5.Properties.DisplayValueGrayed");
            this.checkEdit5.Properties.DisplayValueUnchecked = resources.GetString("checkEdit5.Properties.DisplayValueUnchecked");
            this.checkEdit5.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit5.Properties.GlyphVerticalAlignment")));
            this.checkEdit5.StyleController = this.layoutControl8;
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.checkEdit4, "checkEdit4");
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PackageDoNotAddToShippingDocument", true));
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            this.checkEdit4.Properties.DisplayValueChecked = resources.GetString("checkEdit4.Properties.DisplayValueChecked");
            this.checkEdit4.Properties.DisplayValueGrayed = resources.GetString("checkEdit4.Properties.DisplayValueGrayed");
            this.checkEdit4.Properties.DisplayValueUnchecked = resources.GetString("checkEdit4.Properties.DisplayValueUnchecked");
            this.checkEdit4.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit4.Properties.GlyphVerticalAlignment")));
            this.checkEdit4.StyleController = this.layoutControl8;
            // 
            // layoutControlGroup8
            // 
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem41,
            this.layoutControlItem68});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(928, 522);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Control = this.checkEdit3;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(908, 32);
            this.layoutControlItem37.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Control = this.checkEdit4;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(908, 32);
            this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Control = this.checkEdit5;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(908, 32);
            this.layoutControlItem39.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.Control = this.lookUpEditPackageType;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(908, 30);
            this.layoutControlItem41.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(155, 16);
            // 
            // layoutControlItem68
            // 
            resources.ApplyResources(this.layoutControlItem68, "layoutControlItem68");
            this.layoutControlItem68.Control = this.textEdit14;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(908, 376);
            this.layoutControlItem68.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(155, 16);
            // 
            // textEdit9
            // 
            resources.ApplyResources(this.textEdit9, "textEdit9");
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Width", true));
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Mask.EditMask = resources.GetString("textEdit9.Properties.Mask.EditMask");
            this.textEdit9.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit9.Properties.Mask.MaskType")));
            this.textEdit9.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit9.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit9.StyleController = this.layoutControl5;
            // 
            // textEdit8
            // 
            resources.ApplyResources(this.textEdit8, "textEdit8");
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Height", true));
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Mask.EditMask = resources.GetString("textEdit8.Properties.Mask.EditMask");
            this.textEdit8.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit8.Properties.Mask.MaskType")));
            this.textEdit8.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit8.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit8.StyleController = this.layoutControl5;
            // 
            // textEdit7
            // 
            resources.ApplyResources(this.textEdit7, "textEdit7");
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Length", true));
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Mask.EditMask = resources.GetString("textEdit7.Properties.Mask.EditMask");
            this.textEdit7.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit7.Properties.Mask.MaskType")));
            this.textEdit7.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit7.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit7.StyleController = this.layoutControl5;
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "CountSeparately", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEdit2.StyleController = this.layoutControl5;
            // 
            // textEdit6
            // 
            resources.ApplyResources(this.textEdit6, "textEdit6");
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PackageQuantity", true));
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Mask.EditMask = resources.GetString("textEdit6.Properties.Mask.EditMask");
            this.textEdit6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit6.Properties.Mask.MaskType")));
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit6.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit6.StyleController = this.layoutControl5;
            // 
            // textEdit5
            // 
            resources.ApplyResources(this.textEdit5, "textEdit5");
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "PaletteQuantity", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Mask.EditMask = resources.GetString("textEdit5.Properties.Mask.EditMask");
            this.textEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit5.Properties.Mask.MaskType")));
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit5.StyleController = this.layoutControl5;
            // 
            // textEditDefaultExpiration
            // 
            resources.ApplyResources(this.textEditDefaultExpiration, "textEditDefaultExpiration");
            this.textEditDefaultExpiration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "DefaultExpirationTimePeriod", true));
            this.textEditDefaultExpiration.Name = "textEditDefaultExpiration";
            this.textEditDefaultExpiration.Properties.Mask.EditMask = resources.GetString("textEditDefaultExpiration.Properties.Mask.EditMask");
            this.textEditDefaultExpiration.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDefaultExpiration.Properties.Mask.MaskType")));
            this.textEditDefaultExpiration.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDefaultExpiration.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDefaultExpiration.StyleController = this.layoutControl5;

            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "IsDangerous", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEdit1.StyleController = this.layoutControl5;
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Weight", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Mask.EditMask = resources.GetString("textEdit4.Properties.Mask.EditMask");
            this.textEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit4.Properties.Mask.MaskType")));
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit4.StyleController = this.layoutControl5;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem40,
            this.layoutControlItem48,
            this.layoutControlItem30,
            this.layoutControlItem58,
            this.layoutControlItem46,
            this.layoutControlItem23,
            this.layoutControlItem69,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.GtuControlItem});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.textEdit4;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.checkEdit1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(467, 32);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.textEditDefaultExpiration;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 212);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.textEdit5;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(467, 30);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.checkEdit2;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(936, 32);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.textEdit7;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem34
            // 
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Control = this.textEdit8;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.textEdit9;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem40
            // 
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.Control = this.groupControlPackage;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 366);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(936, 556);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            resources.ApplyResources(this.layoutControlItem48, "layoutControlItem48");
            this.layoutControlItem48.Control = this.searchLookUpEditExternalWarehouse;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(467, 30);
            this.layoutControlItem48.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.lookUpEditAbcClass;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(467, 30);
            this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem58
            // 
            resources.ApplyResources(this.layoutControlItem58, "layoutControlItem58");
            this.layoutControlItem58.Control = this.lookUpEditXyZClass;
            this.layoutControlItem58.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(469, 30);
            this.layoutControlItem58.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem46
            // 
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.Control = this.checkEdit6;
            this.layoutControlItem46.Location = new System.Drawing.Point(467, 180);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(469, 32);
            this.layoutControlItem46.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.textEdit6;
            this.layoutControlItem23.Location = new System.Drawing.Point(467, 242);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(469, 30);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem69
            // 
            resources.ApplyResources(this.layoutControlItem69, "layoutControlItem69");
            this.layoutControlItem69.Control = this.searchLookUpEditOwner;
            this.layoutControlItem69.Location = new System.Drawing.Point(467, 304);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(469, 30);
            this.layoutControlItem69.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(195, 16);
            // 
            // layoutControlItem71
            // 
            resources.ApplyResources(this.layoutControlItem71, "layoutControlItem71");
            this.layoutControlItem71.Control = this.checkEdit8;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(467, 32);
            this.layoutControlItem71.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            resources.ApplyResources(this.layoutControlItem72, "layoutControlItem72");
            this.layoutControlItem72.Control = this.checkEdit9;
            this.layoutControlItem72.Location = new System.Drawing.Point(467, 334);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(469, 32);
            this.layoutControlItem72.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            // 
            // GtuControlItem
            // 
            resources.ApplyResources(this.GtuControlItem, "GtuControlItem");
            this.GtuControlItem.Control = this.lookupEditGtu;
            this.GtuControlItem.Location = new System.Drawing.Point(0, 30);
            this.GtuControlItem.Name = "GtuControlItem";
            this.GtuControlItem.Size = new System.Drawing.Size(936, 30);
            this.GtuControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.GtuControlItem.TextSize = new System.Drawing.Size(195, 16);

            // 
            // xtraTabPagePrices
            // 
            resources.ApplyResources(this.xtraTabPagePrices, "xtraTabPagePrices");
            this.xtraTabPagePrices.Controls.Add(this.layoutControl1);
            this.xtraTabPagePrices.Name = "xtraTabPagePrices";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.taxProcedureCheckedComboBoxEdit);
            this.layoutControl1.Controls.Add(this.textEdit11);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.taxRateLookupEdit);
            this.layoutControl1.Controls.Add(this.textEditSellPrice);
            this.layoutControl1.Controls.Add(this.textEditPercentageProfit);
            this.layoutControl1.Controls.Add(this.textEditSingleUnitPrice);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // taxProcedureCheckedComboBoxEdit
            // 
            resources.ApplyResources(this.taxProcedureCheckedComboBoxEdit, "taxProcedureCheckedComboBoxEdit");
            this.taxProcedureCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "TaxProcedures", true));
            this.taxProcedureCheckedComboBoxEdit.Name = "taxProcedureCheckedComboBoxEdit";
            this.taxProcedureCheckedComboBoxEdit.Properties.AllowMultiSelect = true;
            this.taxProcedureCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("taxProcedureCheckedComboBoxEdit.Properties.Buttons")))) });
            this.taxProcedureCheckedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.taxProcedureCheckedComboBoxEdit.StyleController = this.layoutControl1;
            // 
            // textEdit11
            // 
            resources.ApplyResources(this.textEdit11, "textEdit11");
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Pkwiu", true));
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.StyleController = this.layoutControl1;
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Name = "groupControl1";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.panelControl1);
            this.layoutControl3.Controls.Add(this.gridControlPlnSell);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonRemoveSell);
            this.panelControl1.Controls.Add(this.simpleButtonAddSell);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonRemoveSell
            // 
            resources.ApplyResources(this.simpleButtonRemoveSell, "simpleButtonRemoveSell");
            this.simpleButtonRemoveSell.CausesValidation = false;
            this.simpleButtonRemoveSell.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemoveSell.Name = "simpleButtonRemoveSell";
            this.simpleButtonRemoveSell.Click += new System.EventHandler(this.SimpleButtonRemoveSellClick);
            // 
            // simpleButtonAddSell
            // 
            resources.ApplyResources(this.simpleButtonAddSell, "simpleButtonAddSell");
            this.simpleButtonAddSell.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddSell.Name = "simpleButtonAddSell";
            this.simpleButtonAddSell.Click += new System.EventHandler(this.SimpleButtonAddSellClick);
            // 
            // gridControlPlnSell
            // 
            resources.ApplyResources(this.gridControlPlnSell, "gridControlPlnSell");
            this.gridControlPlnSell.DataSource = this.bindingSourceSellPrices;
            // 
            // gridControlPlnSell.EmbeddedNavigator
            // 
            this.gridControlPlnSell.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPlnSell.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPlnSell.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPlnSell.EmbeddedNavigator.AccessibleName");
            this.gridControlPlnSell.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPlnSell.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.Anchor")));
            this.gridControlPlnSell.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPlnSell.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPlnSell.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.ImeMode")));
            this.gridControlPlnSell.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.MaximumSize")));
            this.gridControlPlnSell.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.TextLocation")));
            this.gridControlPlnSell.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPlnSell.EmbeddedNavigator.ToolTip");
            this.gridControlPlnSell.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPlnSell.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPlnSell.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPlnSell.EmbeddedNavigator.ToolTipTitle");
            this.gridControlPlnSell.MainView = this.gridViewSellPrices;
            this.gridControlPlnSell.Name = "gridControlPlnSell";
            this.gridControlPlnSell.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditPriceGroup,
            this.repositoryItemLookUpEditTaxRate,
            this.repositoryItemTextEditPriceNetto,
            this.repositoryItemTextEditPriceBrutto,
            this.repositoryItemLookUpEditCurrency});
            this.gridControlPlnSell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSellPrices});
            // 
            // bindingSourceSellPrices
            // 
            this.bindingSourceSellPrices.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialPriceDto);
            // 
            // gridViewSellPrices
            // 
            resources.ApplyResources(this.gridViewSellPrices, "gridViewSellPrices");
            this.gridViewSellPrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriceGroup,
            this.colTaxRate,
            this.colPriceNetto,
            this.colPriceBrutto,
            this.colCurrency});
            this.gridViewSellPrices.DetailHeight = 284;
            this.gridViewSellPrices.GridControl = this.gridControlPlnSell;
            this.gridViewSellPrices.Name = "gridViewSellPrices";
            this.gridViewSellPrices.OptionsView.ShowGroupPanel = false;
            this.gridViewSellPrices.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewSellPricesOnCellValueChanging);
            // 
            // colPriceGroup
            // 
            resources.ApplyResources(this.colPriceGroup, "colPriceGroup");
            this.colPriceGroup.ColumnEdit = this.repositoryItemLookUpEditPriceGroup;
            this.colPriceGroup.FieldName = "PriceGroup";
            this.colPriceGroup.MinWidth = 17;
            this.colPriceGroup.Name = "colPriceGroup";

            // 
            // repositoryItemLookUpEditPriceGroup
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditPriceGroup, "repositoryItemLookUpEditPriceGroup");
            this.repositoryItemLookUpEditPriceGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Buttons")))) });
            this.repositoryItemLookUpEditPriceGroup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditPriceGroup.Columns"), resources.GetString("repositoryItemLookUpEditPriceGroup.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns3"))), resources.GetString("repositoryItemLookUpEditPriceGroup.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditPriceGroup.Columns9"), resources.GetString("repositoryItemLookUpEditPriceGroup.Columns10"), ((int)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns12"))), resources.GetString("repositoryItemLookUpEditPriceGroup.Columns13"), ((bool)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditPriceGroup.Columns17"))))});
            this.repositoryItemLookUpEditPriceGroup.DataSource = this.bindingSourcePriceGroup;
            this.repositoryItemLookUpEditPriceGroup.DisplayMember = "Name";
            this.repositoryItemLookUpEditPriceGroup.Name = "repositoryItemLookUpEditPriceGroup";

            // 
            // bindingSourcePriceGroup
            // 
            this.bindingSourcePriceGroup.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.PriceGroupDto);
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTaxRate;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";

            // 
            // repositoryItemLookUpEditTaxRate
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditTaxRate, "repositoryItemLookUpEditTaxRate");
            this.repositoryItemLookUpEditTaxRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditTaxRate.Buttons")))) });
            this.repositoryItemLookUpEditTaxRate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTaxRate.Columns"), resources.GetString("repositoryItemLookUpEditTaxRate.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns3"))), resources.GetString("repositoryItemLookUpEditTaxRate.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns8"))))});
            this.repositoryItemLookUpEditTaxRate.DataSource = this.taxRateDtoBindingSource;
            this.repositoryItemLookUpEditTaxRate.DisplayMember = "Name";
            this.repositoryItemLookUpEditTaxRate.Name = "repositoryItemLookUpEditTaxRate";

            // 
            // colPriceNetto
            // 
            resources.ApplyResources(this.colPriceNetto, "colPriceNetto");
            this.colPriceNetto.ColumnEdit = this.repositoryItemTextEditPriceNetto;
            this.colPriceNetto.DisplayFormat.FormatString = "n2";
            this.colPriceNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceNetto.FieldName = "PriceNetto";
            this.colPriceNetto.MinWidth = 17;
            this.colPriceNetto.Name = "colPriceNetto";

            // 
            // repositoryItemTextEditPriceNetto
            // 
            resources.ApplyResources(this.repositoryItemTextEditPriceNetto, "repositoryItemTextEditPriceNetto");
            this.repositoryItemTextEditPriceNetto.Mask.EditMask = resources.GetString("repositoryItemTextEditPriceNetto.Mask.EditMask");
            this.repositoryItemTextEditPriceNetto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPriceNetto.Mask.MaskType")));
            this.repositoryItemTextEditPriceNetto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPriceNetto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPriceNetto.Name = "repositoryItemTextEditPriceNetto";

            // 
            // colPriceBrutto
            // 
            resources.ApplyResources(this.colPriceBrutto, "colPriceBrutto");
            this.colPriceBrutto.ColumnEdit = this.repositoryItemTextEditPriceBrutto;
            this.colPriceBrutto.DisplayFormat.FormatString = "n2";
            this.colPriceBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceBrutto.FieldName = "colPriceBrutto";
            this.colPriceBrutto.MinWidth = 17;
            this.colPriceBrutto.Name = "colPriceBrutto";
            this.colPriceBrutto.OptionsColumn.AllowEdit = false;
            this.colPriceBrutto.UnboundExpression = "[PriceNetto] + ([PriceNetto] * [TaxRate].[Value])";
            this.colPriceBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemTextEditPriceBrutto
            // 
            resources.ApplyResources(this.repositoryItemTextEditPriceBrutto, "repositoryItemTextEditPriceBrutto");
            this.repositoryItemTextEditPriceBrutto.Mask.EditMask = resources.GetString("repositoryItemTextEditPriceBrutto.Mask.EditMask");
            this.repositoryItemTextEditPriceBrutto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPriceBrutto.Mask.MaskType")));
            this.repositoryItemTextEditPriceBrutto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPriceBrutto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPriceBrutto.Name = "repositoryItemTextEditPriceBrutto";

            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.ColumnEdit = this.repositoryItemLookUpEditCurrency;
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";

            // 
            // repositoryItemLookUpEditCurrency
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditCurrency, "repositoryItemLookUpEditCurrency");
            this.repositoryItemLookUpEditCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditCurrency.Buttons")))) });
            this.repositoryItemLookUpEditCurrency.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditCurrency.Columns"), resources.GetString("repositoryItemLookUpEditCurrency.Columns1"))});
            this.repositoryItemLookUpEditCurrency.DataSource = this.bindingSourceCurrency;
            this.repositoryItemLookUpEditCurrency.DisplayMember = "Symbol";
            this.repositoryItemLookUpEditCurrency.Name = "repositoryItemLookUpEditCurrency";
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
        }
    }
}
