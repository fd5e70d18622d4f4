/*
 * Continues the edit view's control setup: binds the shipping, auto-shipping and notification
 * editors to the mobile-setting source and lays them out in groups.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace ZalmeMex.Views.Users
{
    partial class MobileSettingEditView
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileSettingEditView));
            this.layoutControlItem70.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(157, 13);
            resources.ApplyResources(this.layoutControlItem71, "layoutControlItem71");
            this.layoutControlItem71.Control = this.checkEdit41;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(856, 28);
            this.layoutControlItem71.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem78, "layoutControlItem78");
            this.layoutControlItem78.Control = this.checkEdit46;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(856, 28);
            this.layoutControlItem78.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem89, "layoutControlItem89");
            this.layoutControlItem89.Control = this.lookUpEditSearchScope;
            this.layoutControlItem89.Location = new System.Drawing.Point(427, 0);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(429, 28);
            this.layoutControlItem89.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(157, 13);
            // 
            // checkEditShippingBlockClosingDocumentWithInconsistentQuantities
            // 
            resources.ApplyResources(this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities, "checkEditShippingBlockClosingDocumentWithInconsistentQuantities");
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingBlockClosingDocumentWithInconsistentQuantities", true));
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Name = "checkEditShippingBlockClosingDocumentWithInconsistentQuantities";
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.Caption = resources.GetString("checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.Caption");
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueChecked = resources.GetString("checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueChecked");
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueGrayed = resources.GetString("checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueGrayed");
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueUnchecked = resources.GetString("checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.DisplayValueUnchecked");
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties.GlyphVerticalAlignment")));
            this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.StyleController = this.layoutControl4;
            // 
            // groupControl7
            // 
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Controls.Add(this.layoutControl13);
            this.groupControl7.Name = "groupControl7";
            // 
            // layoutControl13
            // 
            resources.ApplyResources(this.layoutControl13, "layoutControl13");
            this.layoutControl13.Controls.Add(this.lookUpEditAutoShipType);
            this.layoutControl13.Controls.Add(this.simpleButtonChooseAutoShippingWarehouse);
            this.layoutControl13.Controls.Add(this.checkEditUseOnlySomeAutoShipWarehouses);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            // 
            // lookUpEditAutoShipType
            // 
            resources.ApplyResources(this.lookUpEditAutoShipType, "lookUpEditAutoShipType");
            this.lookUpEditAutoShipType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "AutomaticShipOrder", true));
            this.lookUpEditAutoShipType.Name = "lookUpEditAutoShipType";
            this.lookUpEditAutoShipType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditAutoShipType.Properties.Buttons"))))});
            this.lookUpEditAutoShipType.StyleController = this.layoutControl13;
            // 
            // simpleButtonChooseAutoShippingWarehouse
            // 
            resources.ApplyResources(this.simpleButtonChooseAutoShippingWarehouse, "simpleButtonChooseAutoShippingWarehouse");
            this.simpleButtonChooseAutoShippingWarehouse.Name = "simpleButtonChooseAutoShippingWarehouse";
            this.simpleButtonChooseAutoShippingWarehouse.StyleController = this.layoutControl13;
            this.simpleButtonChooseAutoShippingWarehouse.Click += new System.EventHandler(this.simpleButtonChooseAutoShippingWarehouse_Click);
            // 
            // checkEditUseOnlySomeAutoShipWarehouses
            // 
            resources.ApplyResources(this.checkEditUseOnlySomeAutoShipWarehouses, "checkEditUseOnlySomeAutoShipWarehouses");
            this.checkEditUseOnlySomeAutoShipWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingAutomaticShipOnlyFromSelectedWarehouses", true));
            this.checkEditUseOnlySomeAutoShipWarehouses.Name = "checkEditUseOnlySomeAutoShipWarehouses";
            this.checkEditUseOnlySomeAutoShipWarehouses.Properties.Caption = resources.GetString("checkEditUseOnlySomeAutoShipWarehouses.Properties.Caption");
            this.checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueChecked = resources.GetString("checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueChecked");
            this.checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueGrayed = resources.GetString("checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueGrayed");
            this.checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseOnlySomeAutoShipWarehouses.Properties.DisplayValueUnchecked");
            this.checkEditUseOnlySomeAutoShipWarehouses.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditUseOnlySomeAutoShipWarehouses.Properties.GlyphVerticalAlignment")));
            this.checkEditUseOnlySomeAutoShipWarehouses.StyleController = this.layoutControl13;
            this.checkEditUseOnlySomeAutoShipWarehouses.CheckedChanged += new System.EventHandler(this.CheckChanged);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58});
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup13.Size = new System.Drawing.Size(864, 71);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            resources.ApplyResources(this.layoutControlItem56, "layoutControlItem56");
            this.layoutControlItem56.Control = this.checkEditUseOnlySomeAutoShipWarehouses;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(680, 26);
            this.layoutControlItem56.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            resources.ApplyResources(this.layoutControlItem57, "layoutControlItem57");
            this.layoutControlItem57.Control = this.simpleButtonChooseAutoShippingWarehouse;
            this.layoutControlItem57.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(176, 63);
            this.layoutControlItem57.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            resources.ApplyResources(this.layoutControlItem58, "layoutControlItem58");
            this.layoutControlItem58.Control = this.lookUpEditAutoShipType;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(680, 37);
            this.layoutControlItem58.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(80, 13);
            // 
            // checkEdit30
            // 
            resources.ApplyResources(this.checkEdit30, "checkEdit30");
            this.checkEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingPrintPackageLabelAfterAdd", true));
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Caption = resources.GetString("checkEdit30.Properties.Caption");
            this.checkEdit30.Properties.DisplayValueChecked = resources.GetString("checkEdit30.Properties.DisplayValueChecked");
            this.checkEdit30.Properties.DisplayValueGrayed = resources.GetString("checkEdit30.Properties.DisplayValueGrayed");
            this.checkEdit30.Properties.DisplayValueUnchecked = resources.GetString("checkEdit30.Properties.DisplayValueUnchecked");
            this.checkEdit30.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit30.Properties.GlyphVerticalAlignment")));
            this.checkEdit30.StyleController = this.layoutControl4;
            // 
            // checkEdit29
            // 
            resources.ApplyResources(this.checkEdit29, "checkEdit29");
            this.checkEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingOpenPackageContentAfterAdd", true));
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = resources.GetString("checkEdit29.Properties.Caption");
            this.checkEdit29.Properties.DisplayValueChecked = resources.GetString("checkEdit29.Properties.DisplayValueChecked");
            this.checkEdit29.Properties.DisplayValueGrayed = resources.GetString("checkEdit29.Properties.DisplayValueGrayed");
            this.checkEdit29.Properties.DisplayValueUnchecked = resources.GetString("checkEdit29.Properties.DisplayValueUnchecked");
            this.checkEdit29.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit29.Properties.GlyphVerticalAlignment")));
            this.checkEdit29.StyleController = this.layoutControl4;
            // 
            // checkEdit24
            // 
            resources.ApplyResources(this.checkEdit24, "checkEdit24");
            this.checkEdit24.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingAskIfDocumentShouldBePrinted", true));
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = resources.GetString("checkEdit24.Properties.Caption");
            this.checkEdit24.Properties.DisplayValueChecked = resources.GetString("checkEdit24.Properties.DisplayValueChecked");
            this.checkEdit24.Properties.DisplayValueGrayed = resources.GetString("checkEdit24.Properties.DisplayValueGrayed");
            this.checkEdit24.Properties.DisplayValueUnchecked = resources.GetString("checkEdit24.Properties.DisplayValueUnchecked");
            this.checkEdit24.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit24.Properties.GlyphVerticalAlignment")));
            this.checkEdit24.StyleController = this.layoutControl4;
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Name = "groupControl1";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.checkEdit53);
            this.layoutControl1.Controls.Add(this.checkEdit27);
            this.layoutControl1.Controls.Add(this.checkEdit7);
            this.layoutControl1.Controls.Add(this.checkEdit6);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.checkEdit4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // checkEdit53
            // 
            resources.ApplyResources(this.checkEdit53, "checkEdit53");
            this.checkEdit53.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingPositionShowExternalReference", true));
            this.checkEdit53.Name = "checkEdit53";
            this.checkEdit53.Properties.Caption = resources.GetString("checkEdit53.Properties.Caption");
            this.checkEdit53.Properties.DisplayValueChecked = resources.GetString("checkEdit53.Properties.DisplayValueChecked");
            this.checkEdit53.Properties.DisplayValueGrayed = resources.GetString("checkEdit53.Properties.DisplayValueGrayed");
            this.checkEdit53.Properties.DisplayValueUnchecked = resources.GetString("checkEdit53.Properties.DisplayValueUnchecked");
            this.checkEdit53.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit53.Properties.GlyphVerticalAlignment")));
            this.checkEdit53.StyleController = this.layoutControl1;
            // 
            // checkEdit27
            // 
            resources.ApplyResources(this.checkEdit27, "checkEdit27");
            this.checkEdit27.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingShowComment", true));
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Caption = resources.GetString("checkEdit27.Properties.Caption");
            this.checkEdit27.Properties.DisplayValueChecked = resources.GetString("checkEdit27.Properties.DisplayValueChecked");
            this.checkEdit27.Properties.DisplayValueGrayed = resources.GetString("checkEdit27.Properties.DisplayValueGrayed");
            this.checkEdit27.Properties.DisplayValueUnchecked = resources.GetString("checkEdit27.Properties.DisplayValueUnchecked");
            this.checkEdit27.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit27.Properties.GlyphVerticalAlignment")));
            this.checkEdit27.StyleController = this.layoutControl1;
            // 
            // checkEdit7
            // 
            resources.ApplyResources(this.checkEdit7, "checkEdit7");
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingFillQuantity", true));
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = resources.GetString("checkEdit7.Properties.Caption");
            this.checkEdit7.Properties.DisplayValueChecked = resources.GetString("checkEdit7.Properties.DisplayValueChecked");
            this.checkEdit7.Properties.DisplayValueGrayed = resources.GetString("checkEdit7.Properties.DisplayValueGrayed");
            this.checkEdit7.Properties.DisplayValueUnchecked = resources.GetString("checkEdit7.Properties.DisplayValueUnchecked");
            this.checkEdit7.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit7.Properties.GlyphVerticalAlignment")));
            this.checkEdit7.StyleController = this.layoutControl1;
            // 
            // checkEdit6
            // 
            resources.ApplyResources(this.checkEdit6, "checkEdit6");
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequireQuantity", true));
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
            this.checkEdit6.Properties.DisplayValueChecked = resources.GetString("checkEdit6.Properties.DisplayValueChecked");
            this.checkEdit6.Properties.DisplayValueGrayed = resources.GetString("checkEdit6.Properties.DisplayValueGrayed");
            this.checkEdit6.Properties.DisplayValueUnchecked = resources.GetString("checkEdit6.Properties.DisplayValueUnchecked");
            this.checkEdit6.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit6.Properties.GlyphVerticalAlignment")));
            this.checkEdit6.StyleController = this.layoutControl1;
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.checkEdit5, "checkEdit5");
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequirePlace", true));
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            this.checkEdit5.Properties.DisplayValueChecked = resources.GetString("checkEdit5.Properties.DisplayValueChecked");
            this.checkEdit5.Properties.DisplayValueGrayed = resources.GetString("checkEdit5.Properties.DisplayValueGrayed");
            this.checkEdit5.Properties.DisplayValueUnchecked = resources.GetString("checkEdit5.Properties.DisplayValueUnchecked");
            this.checkEdit5.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit5.Properties.GlyphVerticalAlignment")));
            this.checkEdit5.StyleController = this.layoutControl1;
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.checkEdit4, "checkEdit4");
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequireMaterial", true));
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            this.checkEdit4.Properties.DisplayValueChecked = resources.GetString("checkEdit4.Properties.DisplayValueChecked");
            this.checkEdit4.Properties.DisplayValueGrayed = resources.GetString("checkEdit4.Properties.DisplayValueGrayed");
            this.checkEdit4.Properties.DisplayValueUnchecked = resources.GetString("checkEdit4.Properties.DisplayValueUnchecked");
            this.checkEdit4.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit4.Properties.GlyphVerticalAlignment")));
            this.checkEdit4.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem40,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(864, 124);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.checkEdit4;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.checkEdit7;
            this.layoutControlItem16.Location = new System.Drawing.Point(426, 52);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(430, 26);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.Control = this.checkEdit27;
            this.layoutControlItem40.Location = new System.Drawing.Point(426, 26);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(430, 26);
            this.layoutControlItem40.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.checkEdit5;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(856, 38);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.checkEdit6;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.checkEdit53;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(856, 26);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lookUpEditShippingPackageVisibility
            // 
            resources.ApplyResources(this.lookUpEditShippingPackageVisibility, "lookUpEditShippingPackageVisibility");
            this.lookUpEditShippingPackageVisibility.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "ShippingPackageVisibility", true));
            this.lookUpEditShippingPackageVisibility.Name = "lookUpEditShippingPackageVisibility";
            this.lookUpEditShippingPackageVisibility.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditShippingPackageVisibility.Properties.Buttons"))))});
            this.lookUpEditShippingPackageVisibility.StyleController = this.layoutControl4;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem45,
            this.layoutControlItem55,
            this.layoutControlItem67,
            this.layoutControlItem8,
            this.layoutControlItem37,
            this.layoutControlItem44,
            this.layoutControlItem61,
            this.layoutControlItem72,
            this.layoutControlItem91});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lookUpEditShippingPackageVisibility;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(391, 26);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(213, 13);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.groupControl1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(872, 153);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.checkEdit30;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(391, 26);
            this.layoutControlItem45.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.Control = this.groupControl7;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(872, 100);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            resources.ApplyResources(this.layoutControlItem67, "layoutControlItem67");
            this.layoutControlItem67.Control = this.groupControl8;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 422);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(872, 209);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lookUpEditShippingPositionVisiblity;
            this.layoutControlItem8.Location = new System.Drawing.Point(391, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(481, 26);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(213, 13);
            // 
            // layoutControlItem37
            // 
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Control = this.checkEdit24;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(391, 26);
            this.layoutControlItem37.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.checkEdit29;
            this.layoutControlItem44.Location = new System.Drawing.Point(391, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(481, 26);
            this.layoutControlItem44.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Control = this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities;
            this.layoutControlItem61.Location = new System.Drawing.Point(391, 52);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(481, 26);
            this.layoutControlItem61.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            resources.ApplyResources(this.layoutControlItem72, "layoutControlItem72");
            this.layoutControlItem72.Control = this.groupControl9;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(872, 65);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            resources.ApplyResources(this.layoutControlItem91, "layoutControlItem91");
            this.layoutControlItem91.Control = this.lookUpEditUnitShippingPackageStrategy;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem91.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem91.TextSize = new System.Drawing.Size(213, 13);
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DownloadNotificationsTask", true));
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEdit3.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEdit3.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEdit3.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEdit3.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit3.Properties.GlyphVerticalAlignment")));
            this.checkEdit3.StyleController = this.layoutControl3;
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.groupControl3);
            this.layoutControl3.Controls.Add(this.checkEditDownloadNofitications);
            this.layoutControl3.Controls.Add(this.textEditDownloadNotificationsInterval);
            this.layoutControl3.Controls.Add(this.checkEdit3);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.checkEdit2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.layoutControl6);
            this.groupControl3.Name = "groupControl3";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.Controls.Add(this.checkEdit13);
            this.layoutControl6.Controls.Add(this.checkEdit12);
            this.layoutControl6.Controls.Add(this.checkEdit11);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            // 
            // checkEdit13
            // 
            resources.ApplyResources(this.checkEdit13, "checkEdit13");
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "NotificationDoLight", true));
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = resources.GetString("checkEdit13.Properties.Caption");
            this.checkEdit13.Properties.DisplayValueChecked = resources.GetString("checkEdit13.Properties.DisplayValueChecked");
            this.checkEdit13.Properties.DisplayValueGrayed = resources.GetString("checkEdit13.Properties.DisplayValueGrayed");
            this.checkEdit13.Properties.DisplayValueUnchecked = resources.GetString("checkEdit13.Properties.DisplayValueUnchecked");
            this.checkEdit13.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit13.Properties.GlyphVerticalAlignment")));
            this.checkEdit13.StyleController = this.layoutControl6;
            // 
            // checkEdit12
            // 
            resources.ApplyResources(this.checkEdit12, "checkEdit12");
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "NotificationDoVibration", true));
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = resources.GetString("checkEdit12.Properties.Caption");
            this.checkEdit12.Properties.DisplayValueChecked = resources.GetString("checkEdit12.Properties.DisplayValueChecked");
            this.checkEdit12.Properties.DisplayValueGrayed = resources.GetString("checkEdit12.Properties.DisplayValueGrayed");
            this.checkEdit12.Properties.DisplayValueUnchecked = resources.GetString("checkEdit12.Properties.DisplayValueUnchecked");
            this.checkEdit12.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit12.Properties.GlyphVerticalAlignment")));
            this.checkEdit12.StyleController = this.layoutControl6;
            // 
            // checkEdit11
            // 
            resources.ApplyResources(this.checkEdit11, "checkEdit11");
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "NotificationDoSound", true));
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = resources.GetString("checkEdit11.Properties.Caption");
            this.checkEdit11.Properties.DisplayValueChecked = resources.GetString("checkEdit11.Properties.DisplayValueChecked");
            this.checkEdit11.Properties.DisplayValueGrayed = resources.GetString("checkEdit11.Properties.DisplayValueGrayed");
            this.checkEdit11.Properties.DisplayValueUnchecked = resources.GetString("checkEdit11.Properties.DisplayValueUnchecked");
            this.checkEdit11.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit11.Properties.GlyphVerticalAlignment")));
            this.checkEdit11.StyleController = this.layoutControl6;
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(864, 472);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.checkEdit11;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(844, 26);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.checkEdit12;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(844, 26);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.checkEdit13;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(844, 400);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // checkEditDownloadNofitications
            // 
            resources.ApplyResources(this.checkEditDownloadNofitications, "checkEditDownloadNofitications");
            this.checkEditDownloadNofitications.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DownloadNofitications", true));
            this.checkEditDownloadNofitications.Name = "checkEditDownloadNofitications";
            this.checkEditDownloadNofitications.Properties.Caption = resources.GetString("checkEditDownloadNofitications.Properties.Caption");
            this.checkEditDownloadNofitications.Properties.DisplayValueChecked = resources.GetString("checkEditDownloadNofitications.Properties.DisplayValueChecked");
            this.checkEditDownloadNofitications.Properties.DisplayValueGrayed = resources.GetString("checkEditDownloadNofitications.Properties.DisplayValueGrayed");
            this.checkEditDownloadNofitications.Properties.DisplayValueUnchecked = resources.GetString("checkEditDownloadNofitications.Properties.DisplayValueUnchecked");
            this.checkEditDownloadNofitications.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDownloadNofitications.Properties.GlyphVerticalAlignment")));
            this.checkEditDownloadNofitications.StyleController = this.layoutControl3;
            // 
            // textEditDownloadNotificationsInterval
            // 
            resources.ApplyResources(this.textEditDownloadNotificationsInterval, "textEditDownloadNotificationsInterval");
            this.textEditDownloadNotificationsInterval.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DownloadNotificationsInterval", true));
            this.textEditDownloadNotificationsInterval.Name = "textEditDownloadNotificationsInterval";
            this.textEditDownloadNotificationsInterval.StyleController = this.layoutControl3;
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DownloadNotificationsDelivery", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEdit1.StyleController = this.layoutControl3;
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "DownloadNotificationsShipping", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEdit2.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem21});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.checkEditDownloadNofitications;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.textEditDownloadNotificationsInterval;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(234, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.checkEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.checkEdit2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.checkEdit3;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.groupControl3;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(872, 501);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.textEdit4);
        }
    }
}
