namespace ZalmeMex.Views.Materials
{
    partial class MaterialTradeInfoEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.materialTradeInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNameEn = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameEn = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameDe = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameDe = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameFr = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameFr = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameIt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameIt = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameCz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameCz = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameSk = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameSk = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditDescriptionShort = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemDescriptionShort = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditDescriptionLong = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemDescriptionLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsEcommerceShopPosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsEcommerceShopPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsEcommerceAuctionPosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsEcommerceAuctionPosition = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialTradeInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameFr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameFr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameIt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameIt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameCz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameCz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameSk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescriptionShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescriptionLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsEcommerceShopPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsEcommerceShopPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsEcommerceAuctionPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsEcommerceAuctionPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditNameEn);
            this.layoutControl.Controls.Add(this.textEditNameDe);
            this.layoutControl.Controls.Add(this.textEditNameFr);
            this.layoutControl.Controls.Add(this.textEditNameIt);
            this.layoutControl.Controls.Add(this.textEditNameCz);
            this.layoutControl.Controls.Add(this.textEditNameSk);
            this.layoutControl.Controls.Add(this.memoEditDescriptionShort);
            this.layoutControl.Controls.Add(this.memoEditDescriptionLong);
            this.layoutControl.Controls.Add(this.checkEditIsEcommerceShopPosition);
            this.layoutControl.Controls.Add(this.checkEditIsEcommerceAuctionPosition);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(600, 460);
            this.layoutControl.TabIndex = 0;
            // 
            // materialTradeInfoBindingSource
            // 
            this.materialTradeInfoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialTradeInfoDto);
            // 
            // textEditNameEn
            // 
            this.textEditNameEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameEn", true));
            this.textEditNameEn.Name = "textEditNameEn";
            this.textEditNameEn.StyleController = this.layoutControl;
            this.textEditNameEn.TabIndex = 1;
            // 
            // textEditNameDe
            // 
            this.textEditNameDe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameDe", true));
            this.textEditNameDe.Name = "textEditNameDe";
            this.textEditNameDe.StyleController = this.layoutControl;
            this.textEditNameDe.TabIndex = 2;
            // 
            // textEditNameFr
            // 
            this.textEditNameFr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameFr", true));
            this.textEditNameFr.Name = "textEditNameFr";
            this.textEditNameFr.StyleController = this.layoutControl;
            this.textEditNameFr.TabIndex = 3;
            // 
            // textEditNameIt
            // 
            this.textEditNameIt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameIt", true));
            this.textEditNameIt.Name = "textEditNameIt";
            this.textEditNameIt.StyleController = this.layoutControl;
            this.textEditNameIt.TabIndex = 4;
            // 
            // textEditNameCz
            // 
            this.textEditNameCz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameCz", true));
            this.textEditNameCz.Name = "textEditNameCz";
            this.textEditNameCz.StyleController = this.layoutControl;
            this.textEditNameCz.TabIndex = 5;
            // 
            // textEditNameSk
            // 
            this.textEditNameSk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "NameSk", true));
            this.textEditNameSk.Name = "textEditNameSk";
            this.textEditNameSk.StyleController = this.layoutControl;
            this.textEditNameSk.TabIndex = 6;
            // 
            // memoEditDescriptionShort
            // 
            this.memoEditDescriptionShort.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "DescriptionShort", true));
            this.memoEditDescriptionShort.Name = "memoEditDescriptionShort";
            this.memoEditDescriptionShort.StyleController = this.layoutControl;
            this.memoEditDescriptionShort.TabIndex = 7;
            // 
            // memoEditDescriptionLong
            // 
            this.memoEditDescriptionLong.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialTradeInfoBindingSource, "DescriptionLong", true));
            this.memoEditDescriptionLong.Name = "memoEditDescriptionLong";
            this.memoEditDescriptionLong.StyleController = this.layoutControl;
            this.memoEditDescriptionLong.TabIndex = 8;
            // 
            // checkEditIsEcommerceShopPosition
            // 
            this.checkEditIsEcommerceShopPosition.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.materialTradeInfoBindingSource, "IsEcommerceShopPosition", true));
            this.checkEditIsEcommerceShopPosition.Name = "checkEditIsEcommerceShopPosition";
            this.checkEditIsEcommerceShopPosition.Text = "E-commerce shop position";
            this.checkEditIsEcommerceShopPosition.StyleController = this.layoutControl;
            this.checkEditIsEcommerceShopPosition.TabIndex = 9;
            // 
            // checkEditIsEcommerceAuctionPosition
            // 
            this.checkEditIsEcommerceAuctionPosition.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.materialTradeInfoBindingSource, "IsEcommerceAuctionPosition", true));
            this.checkEditIsEcommerceAuctionPosition.Name = "checkEditIsEcommerceAuctionPosition";
            this.checkEditIsEcommerceAuctionPosition.Text = "E-commerce auction position";
            this.checkEditIsEcommerceAuctionPosition.StyleController = this.layoutControl;
            this.checkEditIsEcommerceAuctionPosition.TabIndex = 10;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNameEn,
            this.layoutControlItemNameDe,
            this.layoutControlItemNameFr,
            this.layoutControlItemNameIt,
            this.layoutControlItemNameCz,
            this.layoutControlItemNameSk,
            this.layoutControlItemDescriptionShort,
            this.layoutControlItemDescriptionLong,
            this.layoutControlItemIsEcommerceShopPosition,
            this.layoutControlItemIsEcommerceAuctionPosition});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemNameEn
            // 
            this.layoutControlItemNameEn.Control = this.textEditNameEn;
            this.layoutControlItemNameEn.Name = "layoutControlItemNameEn";
            this.layoutControlItemNameEn.Text = "Name (EN)";
            // 
            // layoutControlItemNameDe
            // 
            this.layoutControlItemNameDe.Control = this.textEditNameDe;
            this.layoutControlItemNameDe.Name = "layoutControlItemNameDe";
            this.layoutControlItemNameDe.Text = "Name (DE)";
            // 
            // layoutControlItemNameFr
            // 
            this.layoutControlItemNameFr.Control = this.textEditNameFr;
            this.layoutControlItemNameFr.Name = "layoutControlItemNameFr";
            this.layoutControlItemNameFr.Text = "Name (FR)";
            // 
            // layoutControlItemNameIt
            // 
            this.layoutControlItemNameIt.Control = this.textEditNameIt;
            this.layoutControlItemNameIt.Name = "layoutControlItemNameIt";
            this.layoutControlItemNameIt.Text = "Name (IT)";
            // 
            // layoutControlItemNameCz
            // 
            this.layoutControlItemNameCz.Control = this.textEditNameCz;
            this.layoutControlItemNameCz.Name = "layoutControlItemNameCz";
            this.layoutControlItemNameCz.Text = "Name (CZ)";
            // 
            // layoutControlItemNameSk
            // 
            this.layoutControlItemNameSk.Control = this.textEditNameSk;
            this.layoutControlItemNameSk.Name = "layoutControlItemNameSk";
            this.layoutControlItemNameSk.Text = "Name (SK)";
            // 
            // layoutControlItemDescriptionShort
            // 
            this.layoutControlItemDescriptionShort.Control = this.memoEditDescriptionShort;
            this.layoutControlItemDescriptionShort.Name = "layoutControlItemDescriptionShort";
            this.layoutControlItemDescriptionShort.Text = "Short description";
            this.layoutControlItemDescriptionShort.Size = new System.Drawing.Size(600, 60);
            // 
            // layoutControlItemDescriptionLong
            // 
            this.layoutControlItemDescriptionLong.Control = this.memoEditDescriptionLong;
            this.layoutControlItemDescriptionLong.Name = "layoutControlItemDescriptionLong";
            this.layoutControlItemDescriptionLong.Text = "Long description";
            this.layoutControlItemDescriptionLong.Size = new System.Drawing.Size(600, 100);
            // 
            // layoutControlItemIsEcommerceShopPosition
            // 
            this.layoutControlItemIsEcommerceShopPosition.Control = this.checkEditIsEcommerceShopPosition;
            this.layoutControlItemIsEcommerceShopPosition.Name = "layoutControlItemIsEcommerceShopPosition";
            this.layoutControlItemIsEcommerceShopPosition.TextVisible = false;
            // 
            // layoutControlItemIsEcommerceAuctionPosition
            // 
            this.layoutControlItemIsEcommerceAuctionPosition.Control = this.checkEditIsEcommerceAuctionPosition;
            this.layoutControlItemIsEcommerceAuctionPosition.Name = "layoutControlItemIsEcommerceAuctionPosition";
            this.layoutControlItemIsEcommerceAuctionPosition.TextVisible = false;
            // 
            // MaterialTradeInfoEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialTradeInfoEditView";
            this.Size = new System.Drawing.Size(600, 460);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialTradeInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameFr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameFr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameIt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameIt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameCz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameCz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameSk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescriptionShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescriptionLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsEcommerceShopPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsEcommerceShopPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsEcommerceAuctionPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsEcommerceAuctionPosition)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource materialTradeInfoBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditNameEn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameEn;
        private DevExpress.XtraEditors.TextEdit textEditNameDe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameDe;
        private DevExpress.XtraEditors.TextEdit textEditNameFr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameFr;
        private DevExpress.XtraEditors.TextEdit textEditNameIt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameIt;
        private DevExpress.XtraEditors.TextEdit textEditNameCz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameCz;
        private DevExpress.XtraEditors.TextEdit textEditNameSk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameSk;
        private DevExpress.XtraEditors.MemoEdit memoEditDescriptionShort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionShort;
        private DevExpress.XtraEditors.MemoEdit memoEditDescriptionLong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionLong;
        private DevExpress.XtraEditors.CheckEdit checkEditIsEcommerceShopPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsEcommerceShopPosition;
        private DevExpress.XtraEditors.CheckEdit checkEditIsEcommerceAuctionPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsEcommerceAuctionPosition;
    }
}
