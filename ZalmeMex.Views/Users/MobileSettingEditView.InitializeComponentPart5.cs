namespace ZalmeMex.Views.Users
{
    partial class MobileSettingEditView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileSettingEditView));
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Location = new global::System.Drawing.Point(0, 156);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Name = "emptySpaceItem5";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Size = new global::System.Drawing.Size(872, 475);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).TextSize = new global::System.Drawing.Size(0, 0);
            resources.ApplyResources(this.layoutControlItem87, "layoutControlItem87");
            this.layoutControlItem87.Control = this.simpleButtonLayoutShippingDocument;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Location = new global::System.Drawing.Point(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Name = "layoutControlItem87";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextVisible = false;
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.simpleButtonLayoutShippingDocumentPosition;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Location = new global::System.Drawing.Point(0, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Name = "layoutControlItem35";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextVisible = false;
            // 
            // layoutControlItem43
            // 
            resources.ApplyResources(this.layoutControlItem43, "layoutControlItem43");
            this.layoutControlItem43.Control = this.simpleButtonLayoutMovementDocument;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem43)).Location = new global::System.Drawing.Point(0, 52);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem43)).Name = "layoutControlItem43";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem43)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem43)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem43)).TextVisible = false;
            // 
            // layoutControlItem36
            // 
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Control = this.simpleButtonLayoutMovementDocumentPosition;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Location = new global::System.Drawing.Point(0, 78);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Name = "layoutControlItem36";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem36)).TextVisible = false;
            // 
            // layoutControlItem93
            // 
            resources.ApplyResources(this.layoutControlItem93, "layoutControlItem93");
            this.layoutControlItem93.Control = this.simpleButtonLayoutDeliveryDocument;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Location = new global::System.Drawing.Point(0, 104);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Name = "layoutControlItem93";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).TextVisible = false;
            // 
            // layoutControlItem96
            // 
            resources.ApplyResources(this.layoutControlItem96, "layoutControlItem96");
            this.layoutControlItem96.Control = this.simpleButtonLayoutDeliveryDocumentPosition;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Location = new global::System.Drawing.Point(0, 130);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Name = "layoutControlItem96";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Size = new global::System.Drawing.Size(872, 26);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).TextVisible = false;
            // 
            // layoutControl8
            // 
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.Controls.Add(this.checkEdit15);
            this.layoutControl8.Controls.Add(this.checkEdit16);
            this.layoutControl8.Controls.Add(this.checkEdit17);
            this.layoutControl8.Controls.Add(this.checkEdit18);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            // 
            // checkEdit15
            // 
            resources.ApplyResources(this.checkEdit15, "checkEdit15");
            this.checkEdit15.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingFillQuantity", true));
            this.checkEdit15.Name = "checkEdit15";
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit15.Properties)).Caption = resources.GetString("checkEdit15.Properties.Caption");
            this.checkEdit15.Properties.DisplayValueChecked = resources.GetString("checkEdit15.Properties.DisplayValueChecked");
            this.checkEdit15.Properties.DisplayValueGrayed = resources.GetString("checkEdit15.Properties.DisplayValueGrayed");
            this.checkEdit15.Properties.DisplayValueUnchecked = resources.GetString("checkEdit15.Properties.DisplayValueUnchecked");
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit15.Properties)).GlyphVerticalAlignment = ((global::DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit15.Properties.GlyphVerticalAlignment")));
            this.checkEdit15.StyleController = this.layoutControl8;
            // 
            // checkEdit16
            // 
            resources.ApplyResources(this.checkEdit16, "checkEdit16");
            this.checkEdit16.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequireQuantity", true));
            this.checkEdit16.Name = "checkEdit16";
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit16.Properties)).Caption = resources.GetString("checkEdit16.Properties.Caption");
            this.checkEdit16.Properties.DisplayValueChecked = resources.GetString("checkEdit16.Properties.DisplayValueChecked");
            this.checkEdit16.Properties.DisplayValueGrayed = resources.GetString("checkEdit16.Properties.DisplayValueGrayed");
            this.checkEdit16.Properties.DisplayValueUnchecked = resources.GetString("checkEdit16.Properties.DisplayValueUnchecked");
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit16.Properties)).GlyphVerticalAlignment = ((global::DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit16.Properties.GlyphVerticalAlignment")));
            this.checkEdit16.StyleController = this.layoutControl8;
            // 
            // checkEdit17
            // 
            resources.ApplyResources(this.checkEdit17, "checkEdit17");
            this.checkEdit17.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequirePlace", true));
            this.checkEdit17.Name = "checkEdit17";
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit17.Properties)).Caption = resources.GetString("checkEdit17.Properties.Caption");
            this.checkEdit17.Properties.DisplayValueChecked = resources.GetString("checkEdit17.Properties.DisplayValueChecked");
            this.checkEdit17.Properties.DisplayValueGrayed = resources.GetString("checkEdit17.Properties.DisplayValueGrayed");
            this.checkEdit17.Properties.DisplayValueUnchecked = resources.GetString("checkEdit17.Properties.DisplayValueUnchecked");
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit17.Properties)).GlyphVerticalAlignment = ((global::DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit17.Properties.GlyphVerticalAlignment")));
            this.checkEdit17.StyleController = this.layoutControl8;
            // 
            // checkEdit18
            // 
            resources.ApplyResources(this.checkEdit18, "checkEdit18");
            this.checkEdit18.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSourceMobileSetting, "MaterialShippingRequireMaterial", true));
            this.checkEdit18.Name = "checkEdit18";
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit18.Properties)).Caption = resources.GetString("checkEdit18.Properties.Caption");
            this.checkEdit18.Properties.DisplayValueChecked = resources.GetString("checkEdit18.Properties.DisplayValueChecked");
            this.checkEdit18.Properties.DisplayValueGrayed = resources.GetString("checkEdit18.Properties.DisplayValueGrayed");
            this.checkEdit18.Properties.DisplayValueUnchecked = resources.GetString("checkEdit18.Properties.DisplayValueUnchecked");
            ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.checkEdit18.Properties)).GlyphVerticalAlignment = ((global::DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit18.Properties.GlyphVerticalAlignment")));
            this.checkEdit18.StyleController = this.layoutControl8;
            // 
            // layoutControlGroup8
            // 
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");
            this.layoutControlGroup8.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlGroup8.Name = "layoutControlGroup1";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Size = new global::System.Drawing.Size(217, 110);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).TextVisible = false;
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.checkEdit18;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).Location = new global::System.Drawing.Point(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).Name = "layoutControlItem13";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).Size = new global::System.Drawing.Size(197, 30);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem26)).TextVisible = false;
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.checkEdit17;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).Location = new global::System.Drawing.Point(0, 30);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).Name = "layoutControlItem14";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).Size = new global::System.Drawing.Size(197, 30);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).TextVisible = false;
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.checkEdit16;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Location = new global::System.Drawing.Point(0, 60);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Name = "layoutControlItem15";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Size = new global::System.Drawing.Size(49, 30);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).TextVisible = false;
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.checkEdit15;
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Location = new global::System.Drawing.Point(49, 60);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Name = "layoutControlItem16";
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Size = new global::System.Drawing.Size(148, 30);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).Spacing = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).TextSize = new global::System.Drawing.Size(0, 0);
            ((global::DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem29)).TextVisible = false;
            // 
            // groupControl4
            // 
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Controls.Add(this.layoutControl8);
            this.groupControl4.Name = "groupControl4";
            // 
            // MobileSettingEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "MobileSettingEditView";
            ((global::System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceMobileSetting)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingPositionVisiblity.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditUnitShippingPackageStrategy.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            this.layoutControl15.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit43.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            this.layoutControl14.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditSearchScope.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit46.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit41.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit40.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditShipSuggest.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditShippingBlockClosingDocumentWithInconsistentQuantities.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditAutoShipType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditUseOnlySomeAutoShipWarehouses.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit30.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit53.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingPackageVisibility.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditDownloadNofitications.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEditDownloadNotificationsInterval.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit39.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditWarehouse.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit55.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            this.layoutControl16.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit44.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit45.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit36.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit35.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            this.layoutControl12.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit34.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit33.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditDeliveryStrategy.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit57.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditButtonMixUnitEditDelivery.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit54.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit42.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit49.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit48.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryRequireLenghtForUnitLenght.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit32.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryShowMixUnit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit38.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit37.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit31.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit47.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lookUpEditContinousStockTaking.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl18)).EndInit();
            this.layoutControl18.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit51.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit50.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl19)).EndInit();
            this.layoutControl19.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit52.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            this.xtraTabPage10.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl20)).EndInit();
            this.layoutControl20.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
