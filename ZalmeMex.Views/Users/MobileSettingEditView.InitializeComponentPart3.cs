/*
 * Builds part of the settings form: editors are bound to properties of bindingSourceMobileSetting,
 * styled and placed in nested layout controls and groups, and tab pages are attached, with
 * captions and layout read from resources.
 */
using ZalmeMex.ServiceInterfaces.UserService;
using System.Reactive.Linq;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.Views.BaseViews;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace ZalmeMex.Views.Users
{
    public partial class MobileSettingEditView : BaseEditView<MobileSettingDto>
    {
        /// <summary>
        /// Layout items stack by explicit Location offsets, so each row starts at the previous
        /// row's Y plus its height: layoutControlGroup5 uses 0, 26 and 52.
        /// </summary>
        private void InitializeComponentPart3()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileSettingEditView));

      
            this.layoutControl2.Controls.Add(this.textEdit2);
            this.layoutControl2.Controls.Add(this.checkEdit39);
            this.layoutControl2.Controls.Add(this.groupControl2);
            this.layoutControl2.Controls.Add(this.lookUpEditWarehouse);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DimensionsFormat", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl2;
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "PlaceNumbers", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl2;
            // 
            // checkEdit39
            // 
            resources.ApplyResources(this.checkEdit39, "checkEdit39");
            this.checkEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DoNotUseLogisticUnits", true));
            this.checkEdit39.Name = "checkEdit39";
            this.checkEdit39.Properties.Caption = resources.GetString("checkEdit39.Properties.Caption");
            this.checkEdit39.Properties.DisplayValueChecked = resources.GetString("checkEdit39.Properties.DisplayValueChecked");
            this.checkEdit39.Properties.DisplayValueGrayed = resources.GetString("checkEdit39.Properties.DisplayValueGrayed");
            this.checkEdit39.Properties.DisplayValueUnchecked = resources.GetString("checkEdit39.Properties.DisplayValueUnchecked");
            this.checkEdit39.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit39.Properties.GlyphVerticalAlignment")));
            this.checkEdit39.StyleController = this.layoutControl2;

            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.layoutControl5);
            this.groupControl2.Name = "groupControl2";

            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.checkEdit10);
            this.layoutControl5.Controls.Add(this.checkEdit9);
            this.layoutControl5.Controls.Add(this.checkEdit8);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            // 
            // checkEdit10
            // 
            resources.ApplyResources(this.checkEdit10, "checkEdit10");
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "SuccessDoLight", true));
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = resources.GetString("checkEdit10.Properties.Caption");
            this.checkEdit10.Properties.DisplayValueChecked = resources.GetString("checkEdit10.Properties.DisplayValueChecked");
            this.checkEdit10.Properties.DisplayValueGrayed = resources.GetString("checkEdit10.Properties.DisplayValueGrayed");
            this.checkEdit10.Properties.DisplayValueUnchecked = resources.GetString("checkEdit10.Properties.DisplayValueUnchecked");
            this.checkEdit10.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit10.Properties.GlyphVerticalAlignment")));
            this.checkEdit10.StyleController = this.layoutControl5;
            // 
            // checkEdit9
            // 
            resources.ApplyResources(this.checkEdit9, "checkEdit9");
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "SuccessDoVibration", true));
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            this.checkEdit9.Properties.DisplayValueChecked = resources.GetString("checkEdit9.Properties.DisplayValueChecked");
            this.checkEdit9.Properties.DisplayValueGrayed = resources.GetString("checkEdit9.Properties.DisplayValueGrayed");
            this.checkEdit9.Properties.DisplayValueUnchecked = resources.GetString("checkEdit9.Properties.DisplayValueUnchecked");
            this.checkEdit9.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit9.Properties.GlyphVerticalAlignment")));
            this.checkEdit9.StyleController = this.layoutControl5;
            // 
            // checkEdit8
            // 
            resources.ApplyResources(this.checkEdit8, "checkEdit8");
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "SuccessDoSound", true));
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
            this.checkEdit8.Properties.DisplayValueChecked = resources.GetString("checkEdit8.Properties.DisplayValueChecked");
            this.checkEdit8.Properties.DisplayValueGrayed = resources.GetString("checkEdit8.Properties.DisplayValueGrayed");
            this.checkEdit8.Properties.DisplayValueUnchecked = resources.GetString("checkEdit8.Properties.DisplayValueUnchecked");
            this.checkEdit8.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit8.Properties.GlyphVerticalAlignment")));
            this.checkEdit8.StyleController = this.layoutControl5;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(864, 492);
                    this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.checkEdit8;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(844, 26);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.checkEdit9;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(844, 26);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
                    this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.checkEdit10;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(844, 420);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;

            resources.ApplyResources(this.lookUpEditWarehouse, "lookUpEditWarehouse");
            this.lookUpEditWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "Warehouse", true));
            this.lookUpEditWarehouse.Name = "lookUpEditWarehouse";

            this.lookUpEditWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditWarehouse.Properties.Buttons")))),
              });
            this.lookUpEditWarehouse.Properties.DataSource = this.bindingSourceWarehouse;
            this.lookUpEditWarehouse.Properties.DisplayMember = "Name";
            this.lookUpEditWarehouse.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditWarehouse.StyleController = this.layoutControl2;
          
            this.bindingSourceWarehouse.DataSource = typeof(WarehouseDto);
     
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colReference,
                this.colName
                });
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";

            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";

            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem84});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup2.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.lookUpEditWarehouse;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(189, 13);

            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.groupControl2;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(872, 521);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem65, "layoutControlItem65");
            this.layoutControlItem65.Control = this.checkEdit39;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(872, 28);
            this.layoutControlItem65.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.Control = this.textEdit2;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(872, 28);
            this.layoutControlItem66.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(189, 13);

            resources.ApplyResources(this.layoutControlItem84, "layoutControlItem84");
            this.layoutControlItem84.Control = this.textEdit4;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(872, 28);
            this.layoutControlItem84.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem84.TextSize = new System.Drawing.Size(189, 13);

            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");

            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // xtraTabPage3
            // 
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // xtraTabPage4
            // 
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Controls.Add(this.layoutControl7);
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.Controls.Add(this.checkEdit23);
            this.layoutControl7.Controls.Add(this.checkEdit55);
            this.layoutControl7.Controls.Add(this.groupControl10);
            this.layoutControl7.Controls.Add(this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities);
            this.layoutControl7.Controls.Add(this.checkEdit36);
            this.layoutControl7.Controls.Add(this.checkEdit35);
            this.layoutControl7.Controls.Add(this.groupControl6);
            this.layoutControl7.Controls.Add(this.groupControl5);
            this.layoutControl7.Controls.Add(this.checkEdit14);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            // 
            // checkEdit23
            // 
            resources.ApplyResources(this.checkEdit23, "checkEdit23");
            this.checkEdit23.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DoNotCombineLogisticUnitsOnPlace", true));
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = resources.GetString("checkEdit23.Properties.Caption");
            this.checkEdit23.Properties.DisplayValueChecked = resources.GetString("checkEdit23.Properties.DisplayValueChecked");
            this.checkEdit23.Properties.DisplayValueGrayed = resources.GetString("checkEdit23.Properties.DisplayValueGrayed");
            this.checkEdit23.Properties.DisplayValueUnchecked = resources.GetString("checkEdit23.Properties.DisplayValueUnchecked");
            this.checkEdit23.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit23.Properties.GlyphVerticalAlignment")));
            this.checkEdit23.StyleController = this.layoutControl7;
            // 
            // checkEdit55
            // 
            resources.ApplyResources(this.checkEdit55, "checkEdit55");
            this.checkEdit55.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryChoosePackage", true));
            this.checkEdit55.Name = "checkEdit55";
            this.checkEdit55.Properties.Caption = resources.GetString("checkEdit55.Properties.Caption");
            this.checkEdit55.Properties.DisplayValueChecked = resources.GetString("checkEdit55.Properties.DisplayValueChecked");
            this.checkEdit55.Properties.DisplayValueGrayed = resources.GetString("checkEdit55.Properties.DisplayValueGrayed");
            this.checkEdit55.Properties.DisplayValueUnchecked = resources.GetString("checkEdit55.Properties.DisplayValueUnchecked");
            this.checkEdit55.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit55.Properties.GlyphVerticalAlignment")));
            this.checkEdit55.StyleController = this.layoutControl7;
            // 
            // groupControl10
            // 
            resources.ApplyResources(this.groupControl10, "groupControl10");
            this.groupControl10.Controls.Add(this.layoutControl16);
            this.groupControl10.Name = "groupControl10";
            // 
            // layoutControl16
            // 
            resources.ApplyResources(this.layoutControl16, "layoutControl16");
            this.layoutControl16.Controls.Add(this.checkEdit44);
            this.layoutControl16.Controls.Add(this.checkEdit45);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup16;
            // 
            // checkEdit44
            // 
            resources.ApplyResources(this.checkEdit44, "checkEdit44");
            this.checkEdit44.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryDocumentListShowEmptyWhenNoFilter", true));
            this.checkEdit44.Name = "checkEdit44";
            this.checkEdit44.Properties.Caption = resources.GetString("checkEdit44.Properties.Caption");
            this.checkEdit44.Properties.DisplayValueChecked = resources.GetString("checkEdit44.Properties.DisplayValueChecked");
            this.checkEdit44.Properties.DisplayValueGrayed = resources.GetString("checkEdit44.Properties.DisplayValueGrayed");
            this.checkEdit44.Properties.DisplayValueUnchecked = resources.GetString("checkEdit44.Properties.DisplayValueUnchecked");
            this.checkEdit44.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit44.Properties.GlyphVerticalAlignment")));
            this.checkEdit44.StyleController = this.layoutControl16;
            // 
            // checkEdit45
            // 
            resources.ApplyResources(this.checkEdit45, "checkEdit45");
            this.checkEdit45.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryDocumentListUseDatabaseFilter", true));
            this.checkEdit45.Name = "checkEdit45";
            this.checkEdit45.Properties.Caption = resources.GetString("checkEdit45.Properties.Caption");
            this.checkEdit45.Properties.DisplayValueChecked = resources.GetString("checkEdit45.Properties.DisplayValueChecked");
            this.checkEdit45.Properties.DisplayValueGrayed = resources.GetString("checkEdit45.Properties.DisplayValueGrayed");
            this.checkEdit45.Properties.DisplayValueUnchecked = resources.GetString("checkEdit45.Properties.DisplayValueUnchecked");
            this.checkEdit45.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit45.Properties.GlyphVerticalAlignment")));
            this.checkEdit45.StyleController = this.layoutControl16;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem75,
            this.layoutControlItem76});
            this.layoutControlGroup16.Name = "layoutControlGroup15";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup16.Size = new System.Drawing.Size(847, 66);
                    this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            resources.ApplyResources(this.layoutControlItem75, "layoutControlItem75");
            this.layoutControlItem75.Control = this.checkEdit45;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem75.Name = "layoutControlItem73";
            this.layoutControlItem75.Size = new System.Drawing.Size(839, 30);
            this.layoutControlItem75.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            resources.ApplyResources(this.layoutControlItem76, "layoutControlItem76");
            this.layoutControlItem76.Control = this.checkEdit44;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem76.Name = "layoutControlItem74";
            this.layoutControlItem76.Size = new System.Drawing.Size(839, 28);
            this.layoutControlItem76.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            // 
            // checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities
            // 
            resources.ApplyResources(this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities, "checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities");
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryBlockClosingDocumentWithInconsistentQuantities", true));
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Name = "checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities";
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.Caption = resources.GetString("checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.Caption");
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueChecked = resources.GetString("checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueChecked");
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueGrayed = resources.GetString("checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueGrayed");
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueUnchecked = resources.GetString("checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueUnchecked");
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties.GlyphVerticalAlignment")));
            this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.StyleController = this.layoutControl7;
            // 
            // checkEdit36
            // 
            resources.ApplyResources(this.checkEdit36, "checkEdit36");
            this.checkEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryCheckSizeOnPlaceWhilePerformingDelivery", true));
            this.checkEdit36.Name = "checkEdit36";
            this.checkEdit36.Properties.Caption = resources.GetString("checkEdit36.Properties.Caption");
            this.checkEdit36.Properties.DisplayValueChecked = resources.GetString("checkEdit36.Properties.DisplayValueChecked");
            this.checkEdit36.Properties.DisplayValueGrayed = resources.GetString("checkEdit36.Properties.DisplayValueGrayed");
            this.checkEdit36.Properties.DisplayValueUnchecked = resources.GetString("checkEdit36.Properties.DisplayValueUnchecked");
            this.checkEdit36.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit36.Properties.GlyphVerticalAlignment")));
            this.checkEdit36.StyleController = this.layoutControl7;
            // 
            // checkEdit35
            // 
            resources.ApplyResources(this.checkEdit35, "checkEdit35");
            this.checkEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryCheckWeightOnPlaceWhilePerformingDelivery", true));
            this.checkEdit35.Name = "checkEdit35";
            this.checkEdit35.Properties.Caption = resources.GetString("checkEdit35.Properties.Caption");
            this.checkEdit35.Properties.DisplayValueChecked = resources.GetString("checkEdit35.Properties.DisplayValueChecked");
            this.checkEdit35.Properties.DisplayValueGrayed = resources.GetString("checkEdit35.Properties.DisplayValueGrayed");
            this.checkEdit35.Properties.DisplayValueUnchecked = resources.GetString("checkEdit35.Properties.DisplayValueUnchecked");
            this.checkEdit35.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit35.Properties.GlyphVerticalAlignment")));
            this.checkEdit35.StyleController = this.layoutControl7;
            // 
            // groupControl6
            // 
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Controls.Add(this.layoutControl12);
            this.groupControl6.Name = "groupControl6";
            // 
            // layoutControl12
            // 
            resources.ApplyResources(this.layoutControl12, "layoutControl12");
            this.layoutControl12.Controls.Add(this.checkEdit34);
            this.layoutControl12.Controls.Add(this.checkEdit33);
            this.layoutControl12.Controls.Add(this.lookUpEditDeliveryStrategy);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup12;
            // 
            // checkEdit34
            // 
            resources.ApplyResources(this.checkEdit34, "checkEdit34");
            this.checkEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryPlaceSuggestStrategyConsiderUnitSize", true));
        
            this.checkEdit34.Name = "checkEdit34";
            this.checkEdit34.Properties.Caption = resources.GetString("checkEdit34.Properties.Caption");
            this.checkEdit34.Properties.DisplayValueChecked = resources.GetString("checkEdit34.Properties.DisplayValueChecked");
            this.checkEdit34.Properties.DisplayValueGrayed = resources.GetString("checkEdit34.Properties.DisplayValueGrayed");
            this.checkEdit34.Properties.DisplayValueUnchecked = resources.GetString("checkEdit34.Properties.DisplayValueUnchecked");
            this.checkEdit34.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit34.Properties.GlyphVerticalAlignment")));
            this.checkEdit34.StyleController = this.layoutControl12;
            // 
            // checkEdit33
            // 
            resources.ApplyResources(this.checkEdit33, "checkEdit33");
            this.checkEdit33.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace", true));
            this.checkEdit33.Name = "checkEdit33";
            this.checkEdit33.Properties.Caption = resources.GetString("checkEdit33.Properties.Caption");
            this.checkEdit33.Properties.DisplayValueChecked = resources.GetString("checkEdit33.Properties.DisplayValueChecked");
            this.checkEdit33.Properties.DisplayValueGrayed = resources.GetString("checkEdit33.Properties.DisplayValueGrayed");
            this.checkEdit33.Properties.DisplayValueUnchecked = resources.GetString("checkEdit33.Properties.DisplayValueUnchecked");
            this.checkEdit33.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit33.Properties.GlyphVerticalAlignment")));
            this.checkEdit33.StyleController = this.layoutControl12;
            // 
            // lookUpEditDeliveryStrategy
            // 
            resources.ApplyResources(this.lookUpEditDeliveryStrategy, "lookUpEditDeliveryStrategy");
            this.lookUpEditDeliveryStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryPlaceSuggestStrategy", true));
            this.lookUpEditDeliveryStrategy.Name = "lookUpEditDeliveryStrategy";
            this.lookUpEditDeliveryStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDeliveryStrategy.Properties.Buttons"))))});
            this.lookUpEditDeliveryStrategy.StyleController = this.layoutControl12;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup12.Size = new System.Drawing.Size(847, 98);
                    this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            resources.ApplyResources(this.layoutControlItem50, "layoutControlItem50");
            this.layoutControlItem50.Control = this.lookUpEditDeliveryStrategy;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(827, 26);
            this.layoutControlItem50.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem51
            // 
            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.Control = this.checkEdit33;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(827, 26);
            this.layoutControlItem51.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
                    this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Control = this.checkEdit34;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(827, 26);
            this.layoutControlItem52.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem52.TextVisible = false;
            // 
            // groupControl5
            // 
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Controls.Add(this.layoutControl9);
            this.groupControl5.Name = "groupControl5";
            // 
            // layoutControl9
            // 
            resources.ApplyResources(this.layoutControl9, "layoutControl9");
            this.layoutControl9.Controls.Add(this.checkEdit57);
            this.layoutControl9.Controls.Add(this.checkEditButtonMixUnitEditDelivery);
            this.layoutControl9.Controls.Add(this.checkEdit54);
            this.layoutControl9.Controls.Add(this.checkEdit42);
            this.layoutControl9.Controls.Add(this.checkEdit49);
            this.layoutControl9.Controls.Add(this.checkEdit48);
            this.layoutControl9.Controls.Add(this.textEdit1);
            this.layoutControl9.Controls.Add(this.checkEditDeliveryRequireLenghtForUnitLenght);
            this.layoutControl9.Controls.Add(this.checkEdit32);
            this.layoutControl9.Controls.Add(this.checkEditDeliveryShowMixUnit);
            this.layoutControl9.Controls.Add(this.checkEdit28);
            this.layoutControl9.Controls.Add(this.checkEdit26);
            this.layoutControl9.Controls.Add(this.checkEdit25);
            this.layoutControl9.Controls.Add(this.checkEdit19);
            this.layoutControl9.Controls.Add(this.checkEdit20);
            this.layoutControl9.Controls.Add(this.checkEdit21);
            this.layoutControl9.Controls.Add(this.checkEdit22);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            // 
            // checkEdit57
            // 
            resources.ApplyResources(this.checkEdit57, "checkEdit57");
            this.checkEdit57.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowMaterialEan", true));
            this.checkEdit57.Name = "checkEdit57";
            this.checkEdit57.Properties.Caption = resources.GetString("checkEdit57.Properties.Caption");
            this.checkEdit57.Properties.DisplayValueChecked = resources.GetString("checkEdit57.Properties.DisplayValueChecked");
            this.checkEdit57.Properties.DisplayValueGrayed = resources.GetString("checkEdit57.Properties.DisplayValueGrayed");
            this.checkEdit57.Properties.DisplayValueUnchecked = resources.GetString("checkEdit57.Properties.DisplayValueUnchecked");
            this.checkEdit57.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit57.Properties.GlyphVerticalAlignment")));
            this.checkEdit57.StyleController = this.layoutControl9;
            // 
            // checkEditButtonMixUnitEditDelivery
            // 
            resources.ApplyResources(this.checkEditButtonMixUnitEditDelivery, "checkEditButtonMixUnitEditDelivery");
            this.checkEditButtonMixUnitEditDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowButtonEditMixUnit", true));
            this.checkEditButtonMixUnitEditDelivery.Name = "checkEditButtonMixUnitEditDelivery";
            this.checkEditButtonMixUnitEditDelivery.Properties.Caption = resources.GetString("checkEditButtonMixUnitEditDelivery.Properties.Caption");
            this.checkEditButtonMixUnitEditDelivery.Properties.DisplayValueChecked = resources.GetString("checkEditButtonMixUnitEditDelivery.Properties.DisplayValueChecked");
            this.checkEditButtonMixUnitEditDelivery.Properties.DisplayValueGrayed = resources.GetString("checkEditButtonMixUnitEditDelivery.Properties.DisplayValueGrayed");
            this.checkEditButtonMixUnitEditDelivery.Properties.DisplayValueUnchecked = resources.GetString("checkEditButtonMixUnitEditDelivery.Properties.DisplayValueUnchecked");
            this.checkEditButtonMixUnitEditDelivery.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditButtonMixUnitEditDelivery.Properties.GlyphVerticalAlignment")));
            this.checkEditButtonMixUnitEditDelivery.StyleController = this.layoutControl9;
            // 
            // checkEdit54
            // 
            resources.ApplyResources(this.checkEdit54, "checkEdit54");
            this.checkEdit54.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryFillWeight", true));
            this.checkEdit54.Name = "checkEdit54";
            this.checkEdit54.Properties.Caption = resources.GetString("checkEdit54.Properties.Caption");
            this.checkEdit54.Properties.DisplayValueChecked = resources.GetString("checkEdit54.Properties.DisplayValueChecked");
            this.checkEdit54.Properties.DisplayValueGrayed = resources.GetString("checkEdit54.Properties.DisplayValueGrayed");
            this.checkEdit54.Properties.DisplayValueUnchecked = resources.GetString("checkEdit54.Properties.DisplayValueUnchecked");
            this.checkEdit54.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit54.Properties.GlyphVerticalAlignment")));
            this.checkEdit54.StyleController = this.layoutControl9;
            // 
            // checkEdit42
            // 
            resources.ApplyResources(this.checkEdit42, "checkEdit42");
            this.checkEdit42.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowWeight", true));
            this.checkEdit42.Name = "checkEdit42";
            this.checkEdit42.Properties.Caption = resources.GetString("checkEdit42.Properties.Caption");
            this.checkEdit42.Properties.DisplayValueChecked = resources.GetString("checkEdit42.Properties.DisplayValueChecked");
            this.checkEdit42.Properties.DisplayValueGrayed = resources.GetString("checkEdit42.Properties.DisplayValueGrayed");
            this.checkEdit42.Properties.DisplayValueUnchecked = resources.GetString("checkEdit42.Properties.DisplayValueUnchecked");
            this.checkEdit42.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit42.Properties.GlyphVerticalAlignment")));
            this.checkEdit42.StyleController = this.layoutControl9;
            // 
            // checkEdit49
            // 
            resources.ApplyResources(this.checkEdit49, "checkEdit49");
            this.checkEdit49.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowHeight", true));
            this.checkEdit49.Name = "checkEdit49";
            this.checkEdit49.Properties.Caption = resources.GetString("checkEdit49.Properties.Caption");
            this.checkEdit49.Properties.DisplayValueChecked = resources.GetString("checkEdit49.Properties.DisplayValueChecked");
            this.checkEdit49.Properties.DisplayValueGrayed = resources.GetString("checkEdit49.Properties.DisplayValueGrayed");
            this.checkEdit49.Properties.DisplayValueUnchecked = resources.GetString("checkEdit49.Properties.DisplayValueUnchecked");
            this.checkEdit49.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit49.Properties.GlyphVerticalAlignment")));
            this.checkEdit49.StyleController = this.layoutControl9;
            // 
            // checkEdit48
            // 
            resources.ApplyResources(this.checkEdit48, "checkEdit48");
            this.checkEdit48.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowWidth", true));
            this.checkEdit48.Name = "checkEdit48";
            this.checkEdit48.Properties.Caption = resources.GetString("checkEdit48.Properties.Caption");
            this.checkEdit48.Properties.DisplayValueChecked = resources.GetString("checkEdit48.Properties.DisplayValueChecked");
            this.checkEdit48.Properties.DisplayValueGrayed = resources.GetString("checkEdit48.Properties.DisplayValueGrayed");
            this.checkEdit48.Properties.DisplayValueUnchecked = resources.GetString("checkEdit48.Properties.DisplayValueUnchecked");
            this.checkEdit48.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit48.Properties.GlyphVerticalAlignment")));
            this.checkEdit48.StyleController = this.layoutControl9;
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryLogisticUnitDefaultFeatureReference", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl9;
            // 
            // checkEditDeliveryRequireLenghtForUnitLenght
            // 
            resources.ApplyResources(this.checkEditDeliveryRequireLenghtForUnitLenght, "checkEditDeliveryRequireLenghtForUnitLenght");
            this.checkEditDeliveryRequireLenghtForUnitLenght.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryRequireLenghtForUnitLenght", true));
            this.checkEditDeliveryRequireLenghtForUnitLenght.Name = "checkEditDeliveryRequireLenghtForUnitLenght";
            this.checkEditDeliveryRequireLenghtForUnitLenght.Properties.Caption = resources.GetString("checkEditDeliveryRequireLenghtForUnitLenght.Properties.Caption");
            this.checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueChecked = resources.GetString("checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueChecked");
            this.checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueGrayed = resources.GetString("checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueGrayed");
            this.checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueUnchecked = resources.GetString("checkEditDeliveryRequireLenghtForUnitLenght.Properties.DisplayValueUnchecked");
            this.checkEditDeliveryRequireLenghtForUnitLenght.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDeliveryRequireLenghtForUnitLenght.Properties.GlyphVerticalAlignment")));
            this.checkEditDeliveryRequireLenghtForUnitLenght.StyleController = this.layoutControl9;
            // 
            // checkEdit32
            // 
            resources.ApplyResources(this.checkEdit32, "checkEdit32");
            this.checkEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowLenght", true));
            this.checkEdit32.Name = "checkEdit32";
            this.checkEdit32.Properties.Caption = resources.GetString("checkEdit32.Properties.Caption");
            this.checkEdit32.Properties.DisplayValueChecked = resources.GetString("checkEdit32.Properties.DisplayValueChecked");
            this.checkEdit32.Properties.DisplayValueGrayed = resources.GetString("checkEdit32.Properties.DisplayValueGrayed");
            this.checkEdit32.Properties.DisplayValueUnchecked = resources.GetString("checkEdit32.Properties.DisplayValueUnchecked");
            this.checkEdit32.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit32.Properties.GlyphVerticalAlignment")));
            this.checkEdit32.StyleController = this.layoutControl9;
            // 
            // checkEditDeliveryShowMixUnit
            // 
            resources.ApplyResources(this.checkEditDeliveryShowMixUnit, "checkEditDeliveryShowMixUnit");
            this.checkEditDeliveryShowMixUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowMixUnit", true));
            this.checkEditDeliveryShowMixUnit.Name = "checkEditDeliveryShowMixUnit";
            this.checkEditDeliveryShowMixUnit.Properties.Caption = resources.GetString("checkEditDeliveryShowMixUnit.Properties.Caption");
            this.checkEditDeliveryShowMixUnit.Properties.DisplayValueChecked = resources.GetString("checkEditDeliveryShowMixUnit.Properties.DisplayValueChecked");
            this.checkEditDeliveryShowMixUnit.Properties.DisplayValueGrayed = resources.GetString("checkEditDeliveryShowMixUnit.Properties.DisplayValueGrayed");
            this.checkEditDeliveryShowMixUnit.Properties.DisplayValueUnchecked = resources.GetString("checkEditDeliveryShowMixUnit.Properties.DisplayValueUnchecked");
            this.checkEditDeliveryShowMixUnit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDeliveryShowMixUnit.Properties.GlyphVerticalAlignment")));
            this.checkEditDeliveryShowMixUnit.StyleController = this.layoutControl9;
            // 
            // checkEdit28
            // 
            resources.ApplyResources(this.checkEdit28, "checkEdit28");
            this.checkEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowComment", true));
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = resources.GetString("checkEdit28.Properties.Caption");
            this.checkEdit28.Properties.DisplayValueChecked = resources.GetString("checkEdit28.Properties.DisplayValueChecked");
            this.checkEdit28.Properties.DisplayValueGrayed = resources.GetString("checkEdit28.Properties.DisplayValueGrayed");
            this.checkEdit28.Properties.DisplayValueUnchecked = resources.GetString("checkEdit28.Properties.DisplayValueUnchecked");
            this.checkEdit28.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit28.Properties.GlyphVerticalAlignment")));
            this.checkEdit28.StyleController = this.layoutControl9;
            // 
            // checkEdit26
            // 
            resources.ApplyResources(this.checkEdit26, "checkEdit26");
            this.checkEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowLogisticUnitFeature", true));
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Caption = resources.GetString("checkEdit26.Properties.Caption");
            this.checkEdit26.Properties.DisplayValueChecked = resources.GetString("checkEdit26.Properties.DisplayValueChecked");
            this.checkEdit26.Properties.DisplayValueGrayed = resources.GetString("checkEdit26.Properties.DisplayValueGrayed");
            this.checkEdit26.Properties.DisplayValueUnchecked = resources.GetString("checkEdit26.Properties.DisplayValueUnchecked");
            this.checkEdit26.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit26.Properties.GlyphVerticalAlignment")));
            this.checkEdit26.StyleController = this.layoutControl9;
            // 
            // checkEdit25
            // 
            resources.ApplyResources(this.checkEdit25, "checkEdit25");
            this.checkEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowWeightTara", true));
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = resources.GetString("checkEdit25.Properties.Caption");
            this.checkEdit25.Properties.DisplayValueChecked = resources.GetString("checkEdit25.Properties.DisplayValueChecked");
            this.checkEdit25.Properties.DisplayValueGrayed = resources.GetString("checkEdit25.Properties.DisplayValueGrayed");
            this.checkEdit25.Properties.DisplayValueUnchecked = resources.GetString("checkEdit25.Properties.DisplayValueUnchecked");
            this.checkEdit25.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit25.Properties.GlyphVerticalAlignment")));
            this.checkEdit25.StyleController = this.layoutControl9;
            // 
            // checkEdit19
            // 
            resources.ApplyResources(this.checkEdit19, "checkEdit19");
            this.checkEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialDeliveryFillQuantity", true));
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = resources.GetString("checkEdit19.Properties.Caption");
            this.checkEdit19.Properties.DisplayValueChecked = resources.GetString("checkEdit19.Properties.DisplayValueChecked");
            this.checkEdit19.Properties.DisplayValueGrayed = resources.GetString("checkEdit19.Properties.DisplayValueGrayed");
            this.checkEdit19.Properties.DisplayValueUnchecked = resources.GetString("checkEdit19.Properties.DisplayValueUnchecked");
            this.checkEdit19.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit19.Properties.GlyphVerticalAlignment")));
            this.checkEdit19.StyleController = this.layoutControl9;
            // 
            // checkEdit20
            // 
            resources.ApplyResources(this.checkEdit20, "checkEdit20");
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialDeliveryRequireQuantity", true));
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = resources.GetString("checkEdit20.Properties.Caption");
            this.checkEdit20.Properties.DisplayValueChecked = resources.GetString("checkEdit20.Properties.DisplayValueChecked");
            this.checkEdit20.Properties.DisplayValueGrayed = resources.GetString("checkEdit20.Properties.DisplayValueGrayed");
            this.checkEdit20.Properties.DisplayValueUnchecked = resources.GetString("checkEdit20.Properties.DisplayValueUnchecked");
            }
    }
}
