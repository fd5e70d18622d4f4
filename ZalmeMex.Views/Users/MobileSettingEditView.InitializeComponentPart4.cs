using System.Windows.Forms;

namespace ZalmeMex.Views.Users
{
    partial class MobileSettingEditView
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileSettingEditView));
            this.checkEdit20.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit20.Properties.GlyphVerticalAlignment")));
            this.checkEdit20.StyleController = this.layoutControl9;

            resources.ApplyResources(this.checkEdit21, "checkEdit21");
            this.checkEdit21.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "MaterialDeliveryRequirePlace", true));
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = resources.GetString("checkEdit21.Properties.Caption");
            this.checkEdit21.Properties.DisplayValueChecked = resources.GetString("checkEdit21.Properties.DisplayValueChecked");
            this.checkEdit21.Properties.DisplayValueGrayed = resources.GetString("checkEdit21.Properties.DisplayValueGrayed");
            this.checkEdit21.Properties.DisplayValueUnchecked = resources.GetString("checkEdit21.Properties.DisplayValueUnchecked");
            this.checkEdit21.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit21.Properties.GlyphVerticalAlignment")));
            this.checkEdit21.StyleController = this.layoutControl9;

            resources.ApplyResources(this.checkEdit22, "checkEdit22");
            this.checkEdit22.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "MaterialDeliveryRequireMaterial", true));
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = resources.GetString("checkEdit22.Properties.Caption");
            this.checkEdit22.Properties.DisplayValueChecked = resources.GetString("checkEdit22.Properties.DisplayValueChecked");
            this.checkEdit22.Properties.DisplayValueGrayed = resources.GetString("checkEdit22.Properties.DisplayValueGrayed");
            this.checkEdit22.Properties.DisplayValueUnchecked = resources.GetString("checkEdit22.Properties.DisplayValueUnchecked");
            this.checkEdit22.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit22.Properties.GlyphVerticalAlignment")));
            this.checkEdit22.StyleController = this.layoutControl9;

            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem48,
            this.layoutControlItem31,
            this.layoutControlItem46,
            this.layoutControlItem59,
            this.layoutControlItem41,
            this.layoutControlItem63,
            this.layoutControlItem80,
            this.layoutControlItem81,
            this.layoutControlItem9,
            this.layoutControlItem73,
            this.layoutControlItem86,
            this.layoutControlItem94});
            this.layoutControlGroup9.Name = "layoutControlGroup1";
            this.layoutControlGroup9.Size = new System.Drawing.Size(847, 252);
            this.layoutControlGroup9.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.checkEdit22;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem13";
            this.layoutControlItem30.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Control = this.checkEdit20;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem32.Name = "layoutControlItem15";
            this.layoutControlItem32.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.checkEdit19;
            this.layoutControlItem33.Location = new System.Drawing.Point(411, 26);
            this.layoutControlItem33.Name = "layoutControlItem16";
            this.layoutControlItem33.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Control = this.checkEdit25;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Control = this.checkEdit26;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem39.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem48, "layoutControlItem48");
            this.layoutControlItem48.Control = this.checkEdit32;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem48.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.checkEdit21;
            this.layoutControlItem31.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem31.Name = "layoutControlItem14";
            this.layoutControlItem31.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.Control = this.checkEditDeliveryShowMixUnit;
            this.layoutControlItem46.Location = new System.Drawing.Point(411, 78);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem46.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem59, "layoutControlItem59");
            this.layoutControlItem59.Control = this.checkEditDeliveryRequireLenghtForUnitLenght;
            this.layoutControlItem59.Location = new System.Drawing.Point(411, 104);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem59.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.Control = this.checkEdit28;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem41.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.Control = this.textEdit1;
            this.layoutControlItem63.Location = new System.Drawing.Point(411, 156);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem63.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(105, 13);

            resources.ApplyResources(this.layoutControlItem80, "layoutControlItem80");
            this.layoutControlItem80.Control = this.checkEdit48;
            this.layoutControlItem80.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem80.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem81, "layoutControlItem81");
            this.layoutControlItem81.Control = this.checkEdit49;
            this.layoutControlItem81.Location = new System.Drawing.Point(411, 130);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.checkEdit42;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(411, 26);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem73, "layoutControlItem73");
            this.layoutControlItem73.Control = this.checkEdit54;
            this.layoutControlItem73.Location = new System.Drawing.Point(411, 52);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem73.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem86, "layoutControlItem86");
            this.layoutControlItem86.Control = this.checkEditButtonMixUnitEditDelivery;
            this.layoutControlItem86.Location = new System.Drawing.Point(411, 182);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem94, "layoutControlItem94");
            this.layoutControlItem94.Control = this.checkEdit57;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(827, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;

            resources.ApplyResources(this.checkEdit14, "checkEdit14");
            this.checkEdit14.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "DeliveryShowLotNumber", true));
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = resources.GetString("checkEdit14.Properties.Caption");
            this.checkEdit14.Properties.DisplayValueChecked = resources.GetString("checkEdit14.Properties.DisplayValueChecked");
            this.checkEdit14.Properties.DisplayValueGrayed = resources.GetString("checkEdit14.Properties.DisplayValueGrayed");
            this.checkEdit14.Properties.DisplayValueUnchecked = resources.GetString("checkEdit14.Properties.DisplayValueUnchecked");
            this.checkEdit14.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit14.Properties.GlyphVerticalAlignment")));
            this.checkEdit14.StyleController = this.layoutControl7;

            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem34,
            this.layoutControlItem49,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem60,
            this.layoutControlItem77,
            this.layoutControlItem42,
            this.layoutControlItem92});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(875, 677);
            this.layoutControlGroup7.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.checkEdit14;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(855, 26);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Control = this.groupControl5;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(855, 281);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.Control = this.groupControl6;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(855, 127);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.Control = this.checkEdit35;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 529);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(855, 26);
            this.layoutControlItem53.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Control = this.checkEdit36;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 555);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(855, 26);
            this.layoutControlItem54.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem60, "layoutControlItem60");
            this.layoutControlItem60.Control = this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 581);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(855, 26);
            this.layoutControlItem60.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem77, "layoutControlItem77");
            this.layoutControlItem77.Control = this.groupControl10;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(855, 95);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
            this.layoutControlItem42.Control = this.checkEdit55;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 607);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(855, 26);
            this.layoutControlItem42.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem92, "layoutControlItem92");
            this.layoutControlItem92.Control = this.checkEdit23;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 633);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(855, 24);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;

            resources.ApplyResources(this.xtraTabPage6, "xtraTabPage6");
            this.xtraTabPage6.Controls.Add(this.layoutControl11);
            this.xtraTabPage6.Name = "xtraTabPage6";

            resources.ApplyResources(this.layoutControl11, "layoutControl11");
            this.layoutControl11.Controls.Add(this.checkEdit38);
            this.layoutControl11.Controls.Add(this.checkEdit37);
            this.layoutControl11.Controls.Add(this.checkEdit31);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;

            resources.ApplyResources(this.checkEdit38, "checkEdit38");
            this.checkEdit38.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "LogisticUnitAllowMovementBetweenWarehouses", true));
            this.checkEdit38.Name = "checkEdit38";
            this.checkEdit38.Properties.Caption = resources.GetString("checkEdit38.Properties.Caption");
            this.checkEdit38.Properties.DisplayValueChecked = resources.GetString("checkEdit38.Properties.DisplayValueChecked");
            this.checkEdit38.Properties.DisplayValueGrayed = resources.GetString("checkEdit38.Properties.DisplayValueGrayed");
            this.checkEdit38.Properties.DisplayValueUnchecked = resources.GetString("checkEdit38.Properties.DisplayValueUnchecked");
            this.checkEdit38.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit38.Properties.GlyphVerticalAlignment")));
            this.checkEdit38.StyleController = this.layoutControl11;

            resources.ApplyResources(this.checkEdit37, "checkEdit37");
            this.checkEdit37.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "AllowMultipleMixUnitsOnSamePlace", true));
            this.checkEdit37.Name = "checkEdit37";
            this.checkEdit37.Properties.Caption = resources.GetString("checkEdit37.Properties.Caption");
            this.checkEdit37.Properties.DisplayValueChecked = resources.GetString("checkEdit37.Properties.DisplayValueChecked");
            this.checkEdit37.Properties.DisplayValueGrayed = resources.GetString("checkEdit37.Properties.DisplayValueGrayed");
            this.checkEdit37.Properties.DisplayValueUnchecked = resources.GetString("checkEdit37.Properties.DisplayValueUnchecked");
            this.checkEdit37.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit37.Properties.GlyphVerticalAlignment")));
            this.checkEdit37.StyleController = this.layoutControl11;

            resources.ApplyResources(this.checkEdit31, "checkEdit31");
            this.checkEdit31.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "MovementShowMixUnit", true));
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Caption = resources.GetString("checkEdit31.Properties.Caption");
            this.checkEdit31.Properties.DisplayValueChecked = resources.GetString("checkEdit31.Properties.DisplayValueChecked");
            this.checkEdit31.Properties.DisplayValueGrayed = resources.GetString("checkEdit31.Properties.DisplayValueGrayed");
            this.checkEdit31.Properties.DisplayValueUnchecked = resources.GetString("checkEdit31.Properties.DisplayValueUnchecked");
            this.checkEdit31.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit31.Properties.GlyphVerticalAlignment")));
            this.checkEdit31.StyleController = this.layoutControl11;

            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem47,
            this.layoutControlItem62,
            this.layoutControlItem64});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup11.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup11.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem47, "layoutControlItem47");
            this.layoutControlItem47.Control = this.checkEdit31;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem47.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem62, "layoutControlItem62");
            this.layoutControlItem62.Control = this.checkEdit37;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(872, 26);
            this.layoutControlItem62.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem64, "layoutControlItem64");
            this.layoutControlItem64.Control = this.checkEdit38;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(872, 579);
            this.layoutControlItem64.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;

            resources.ApplyResources(this.xtraTabPage7, "xtraTabPage7");
            this.xtraTabPage7.Controls.Add(this.layoutControl17);
            this.xtraTabPage7.Name = "xtraTabPage7";

            resources.ApplyResources(this.layoutControl17, "layoutControl17");
            this.layoutControl17.Controls.Add(this.checkEdit47);
            this.layoutControl17.Controls.Add(this.lookUpEditContinousStockTaking);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup17;

            resources.ApplyResources(this.checkEdit47, "checkEdit47");
            this.checkEdit47.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ContinuousStockTakingAsDocument", true));
            this.checkEdit47.Name = "checkEdit47";
            this.checkEdit47.Properties.Caption = resources.GetString("checkEdit47.Properties.Caption");
            this.checkEdit47.Properties.DisplayValueChecked = resources.GetString("checkEdit47.Properties.DisplayValueChecked");
            this.checkEdit47.Properties.DisplayValueGrayed = resources.GetString("checkEdit47.Properties.DisplayValueGrayed");
            this.checkEdit47.Properties.DisplayValueUnchecked = resources.GetString("checkEdit47.Properties.DisplayValueUnchecked");
            this.checkEdit47.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit47.Properties.GlyphVerticalAlignment")));
            this.checkEdit47.StyleController = this.layoutControl17;

            resources.ApplyResources(this.lookUpEditContinousStockTaking, "lookUpEditContinousStockTaking");
            this.lookUpEditContinousStockTaking.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ContinousStockTaking", true));
            this.lookUpEditContinousStockTaking.Name = "lookUpEditContinousStockTaking";
            this.lookUpEditContinousStockTaking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditContinousStockTaking.Properties.Buttons"))))});
            this.lookUpEditContinousStockTaking.StyleController = this.layoutControl17;

            this.layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem79});
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup17.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lookUpEditContinousStockTaking;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(872, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(79, 13);

            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(872, 575);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            resources.ApplyResources(this.layoutControlItem79, "layoutControlItem79");
            this.layoutControlItem79.Control = this.checkEdit47;
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(872, 28);
            this.layoutControlItem79.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;

            resources.ApplyResources(this.xtraTabPage8, "xtraTabPage8");
            this.xtraTabPage8.Controls.Add(this.layoutControl18);
            this.xtraTabPage8.Name = "xtraTabPage8";

            resources.ApplyResources(this.layoutControl18, "layoutControl18");
            this.layoutControl18.Controls.Add(this.checkEdit51);
            this.layoutControl18.Controls.Add(this.checkEdit50);
            this.layoutControl18.Name = "layoutControl18";
            this.layoutControl18.Root = this.Root;

            resources.ApplyResources(this.checkEdit51, "checkEdit51");
            this.checkEdit51.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation", true));
            this.checkEdit51.Name = "checkEdit51";
            this.checkEdit51.Properties.Caption = resources.GetString("checkEdit51.Properties.Caption");
            this.checkEdit51.Properties.DisplayValueChecked = resources.GetString("checkEdit51.Properties.DisplayValueChecked");
            this.checkEdit51.Properties.DisplayValueGrayed = resources.GetString("checkEdit51.Properties.DisplayValueGrayed");
            this.checkEdit51.Properties.DisplayValueUnchecked = resources.GetString("checkEdit51.Properties.DisplayValueUnchecked");
            this.checkEdit51.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit51.Properties.GlyphVerticalAlignment")));
            this.checkEdit51.StyleController = this.layoutControl18;

            resources.ApplyResources(this.checkEdit50, "checkEdit50");
            this.checkEdit50.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ReservationAllowShippingReservedLogisticUnits", true));
            this.checkEdit50.Name = "checkEdit50";
            this.checkEdit50.Properties.Caption = resources.GetString("checkEdit50.Properties.Caption");
            this.checkEdit50.Properties.DisplayValueChecked = resources.GetString("checkEdit50.Properties.DisplayValueChecked");
            this.checkEdit50.Properties.DisplayValueGrayed = resources.GetString("checkEdit50.Properties.DisplayValueGrayed");
            this.checkEdit50.Properties.DisplayValueUnchecked = resources.GetString("checkEdit50.Properties.DisplayValueUnchecked");
            this.checkEdit50.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit50.Properties.GlyphVerticalAlignment")));
            this.checkEdit50.StyleController = this.layoutControl18;

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem82,
            this.emptySpaceItem3,
            this.layoutControlItem83});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(892, 651);
            this.Root.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem82, "layoutControlItem82");
            this.layoutControlItem82.Control = this.checkEdit50;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(872, 30);
            this.layoutControlItem82.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(872, 571);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            resources.ApplyResources(this.layoutControlItem83, "layoutControlItem83");
            this.layoutControlItem83.Control = this.checkEdit51;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(872, 30);
            this.layoutControlItem83.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;

            resources.ApplyResources(this.xtraTabPage9, "xtraTabPage9");
            this.xtraTabPage9.Controls.Add(this.layoutControl19);
            this.xtraTabPage9.Name = "xtraTabPage9";

            resources.ApplyResources(this.layoutControl19, "layoutControl19");
            this.layoutControl19.Controls.Add(this.textEdit6);
            this.layoutControl19.Controls.Add(this.textEdit5);
            this.layoutControl19.Controls.Add(this.checkEdit52);
            this.layoutControl19.Name = "layoutControl19";
            this.layoutControl19.Root = this.layoutControlGroup18;

            resources.ApplyResources(this.textEdit6, "textEdit6");
            this.textEdit6.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ProductionPositionMachineQuantityPercentDifference", true));
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Mask.EditMask = resources.GetString("textEdit6.Properties.Mask.EditMask");
            this.textEdit6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit6.Properties.Mask.MaskType")));
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit6.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit6.StyleController = this.layoutControl19;

            resources.ApplyResources(this.textEdit5, "textEdit5");
            this.textEdit5.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ProductionDeliveryShippingWeightPercentDifference", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Mask.EditMask = resources.GetString("textEdit5.Properties.Mask.EditMask");
            this.textEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit5.Properties.Mask.MaskType")));
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit5.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit5.StyleController = this.layoutControl19;

            resources.ApplyResources(this.checkEdit52, "checkEdit52");
            this.checkEdit52.DataBindings.Add(new Binding("EditValue", this.bindingSourceMobileSetting, "ProductionHidePositionWorkingTime", true));
            this.checkEdit52.Name = "checkEdit52";
            this.checkEdit52.Properties.Caption = resources.GetString("checkEdit52.Properties.Caption");
            this.checkEdit52.Properties.DisplayValueChecked = resources.GetString("checkEdit52.Properties.DisplayValueChecked");
            this.checkEdit52.Properties.DisplayValueGrayed = resources.GetString("checkEdit52.Properties.DisplayValueGrayed");
            this.checkEdit52.Properties.DisplayValueUnchecked = resources.GetString("checkEdit52.Properties.DisplayValueUnchecked");
            this.checkEdit52.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit52.Properties.GlyphVerticalAlignment")));
            this.checkEdit52.StyleController = this.layoutControl19;

            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.emptySpaceItem4,
            this.layoutControlItem88,
            this.layoutControlItem90});
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup18.TextVisible = false;

            resources.ApplyResources(this.layoutControlItem85, "layoutControlItem85");
            this.layoutControlItem85.Control = this.checkEdit52;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(872, 30);
            this.layoutControlItem85.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;

            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(872, 541);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            resources.ApplyResources(this.layoutControlItem88, "layoutControlItem88");
            this.layoutControlItem88.Control = this.textEdit5;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(872, 30);
            this.layoutControlItem88.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(283, 13);

            resources.ApplyResources(this.layoutControlItem90, "layoutControlItem90");
            this.layoutControlItem90.Control = this.textEdit6;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(872, 30);
            this.layoutControlItem90.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(283, 13);

            resources.ApplyResources(this.xtraTabPage10, "xtraTabPage10");
            this.xtraTabPage10.Controls.Add(this.layoutControl20);
            this.xtraTabPage10.Name = "xtraTabPage10";

            resources.ApplyResources(this.layoutControl20, "layoutControl20");
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutDeliveryDocument);
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutMovementDocumentPosition);
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutMovementDocument);
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutShippingDocumentPosition);
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutShippingDocument);
            this.layoutControl20.Controls.Add(this.simpleButtonLayoutDeliveryDocumentPosition);
            this.layoutControl20.Name = "layoutControl20";
            this.layoutControl20.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(932, 446, 650, 400);
            this.layoutControl20.Root = this.layoutControlGroup19;

            resources.ApplyResources(this.simpleButtonLayoutDeliveryDocument, "simpleButtonLayoutDeliveryDocument");
            this.simpleButtonLayoutDeliveryDocument.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutDeliveryDocument", true));
            this.simpleButtonLayoutDeliveryDocument.Name = "simpleButtonLayoutDeliveryDocument";
            this.simpleButtonLayoutDeliveryDocument.StyleController = this.layoutControl20;
            this.simpleButtonLayoutDeliveryDocument.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            resources.ApplyResources(this.simpleButtonLayoutMovementDocumentPosition, "simpleButtonLayoutMovementDocumentPosition");
            this.simpleButtonLayoutMovementDocumentPosition.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutMovementDocumentPosition", true));
            this.simpleButtonLayoutMovementDocumentPosition.Name = "simpleButtonLayoutMovementDocumentPosition";
            this.simpleButtonLayoutMovementDocumentPosition.StyleController = this.layoutControl20;
            this.simpleButtonLayoutMovementDocumentPosition.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            resources.ApplyResources(this.simpleButtonLayoutMovementDocument, "simpleButtonLayoutMovementDocument");
            this.simpleButtonLayoutMovementDocument.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutMovementDocument", true));
            this.simpleButtonLayoutMovementDocument.Name = "simpleButtonLayoutMovementDocument";
            this.simpleButtonLayoutMovementDocument.StyleController = this.layoutControl20;
            this.simpleButtonLayoutMovementDocument.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            resources.ApplyResources(this.simpleButtonLayoutShippingDocumentPosition, "simpleButtonLayoutShippingDocumentPosition");
            this.simpleButtonLayoutShippingDocumentPosition.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutShippingDocumentPosition", true));
            this.simpleButtonLayoutShippingDocumentPosition.Name = "simpleButtonLayoutShippingDocumentPosition";
            this.simpleButtonLayoutShippingDocumentPosition.StyleController = this.layoutControl20;
            this.simpleButtonLayoutShippingDocumentPosition.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            resources.ApplyResources(this.simpleButtonLayoutShippingDocument, "simpleButtonLayoutShippingDocument");
            this.simpleButtonLayoutShippingDocument.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutShippingDocument", true));
            this.simpleButtonLayoutShippingDocument.Name = "simpleButtonLayoutShippingDocument";
            this.simpleButtonLayoutShippingDocument.StyleController = this.layoutControl20;
            this.simpleButtonLayoutShippingDocument.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            resources.ApplyResources(this.simpleButtonLayoutDeliveryDocumentPosition, "simpleButtonLayoutDeliveryDocumentPosition");
            this.simpleButtonLayoutDeliveryDocumentPosition.DataBindings.Add(new Binding("Tag", this.bindingSourceMobileSetting, "ListLayoutDeliveryDocumentPosition", true));
            this.simpleButtonLayoutDeliveryDocumentPosition.Name = "simpleButtonLayoutDeliveryDocumentPosition";
            this.simpleButtonLayoutDeliveryDocumentPosition.StyleController = this.layoutControl20;
            this.simpleButtonLayoutDeliveryDocumentPosition.Click += new System.EventHandler(this.simpleButtonLayoutDocument_Click);

            this.layoutControlGroup19.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup19.GroupBordersVisible = false;
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem87,
            this.layoutControlItem35,
            this.layoutControlItem43,
            this.layoutControlItem36,
            this.layoutControlItem93,
            this.layoutControlItem96});
            this.layoutControlGroup19.Name = "Root";
            this.layoutControlGroup19.Size = new System.Drawing.Size(892, 651);
            this.layoutControlGroup19.TextVisible = false;

            this.emptySpaceItem5.AllowHotTrack = false;
        }

        #endregion

    }
}
