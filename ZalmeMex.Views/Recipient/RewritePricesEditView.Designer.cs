namespace ZalmeMex.Views.Recipient
{
    partial class RewritePricesEditView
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
            this.lookUpEditPriceGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemPriceGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPercentDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPercentDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.lookUpEditPriceGroup);
            this.layoutControl.Controls.Add(this.lookUpEditCurrency);
            this.layoutControl.Controls.Add(this.spinEditPercentDiscount);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 140);
            this.layoutControl.TabIndex = 0;
            // 
            // lookUpEditPriceGroup
            // 
            this.lookUpEditPriceGroup.Name = "lookUpEditPriceGroup";
            this.lookUpEditPriceGroup.Properties.NullText = "";
            this.lookUpEditPriceGroup.Properties.DisplayMember = "Name";
            this.lookUpEditPriceGroup.StyleController = this.layoutControl;
            this.lookUpEditPriceGroup.TabIndex = 1;
            // 
            // lookUpEditCurrency
            // 
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Properties.NullText = "";
            this.lookUpEditCurrency.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency.StyleController = this.layoutControl;
            this.lookUpEditCurrency.TabIndex = 2;
            // 
            // spinEditPercentDiscount
            // 
            this.spinEditPercentDiscount.Name = "spinEditPercentDiscount";
            this.spinEditPercentDiscount.StyleController = this.layoutControl;
            this.spinEditPercentDiscount.TabIndex = 3;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPriceGroup,
            this.layoutControlItemCurrency,
            this.layoutControlItemPercentDiscount});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemPriceGroup
            // 
            this.layoutControlItemPriceGroup.Control = this.lookUpEditPriceGroup;
            this.layoutControlItemPriceGroup.Name = "layoutControlItemPriceGroup";
            this.layoutControlItemPriceGroup.Text = "Price group";
            // 
            // layoutControlItemCurrency
            // 
            this.layoutControlItemCurrency.Control = this.lookUpEditCurrency;
            this.layoutControlItemCurrency.Name = "layoutControlItemCurrency";
            this.layoutControlItemCurrency.Text = "Currency";
            // 
            // layoutControlItemPercentDiscount
            // 
            this.layoutControlItemPercentDiscount.Control = this.spinEditPercentDiscount;
            this.layoutControlItemPercentDiscount.Name = "layoutControlItemPercentDiscount";
            this.layoutControlItemPercentDiscount.Text = "Discount (%)";
            // 
            // RewritePricesEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "RewritePricesEditView";
            this.Size = new System.Drawing.Size(400, 140);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentDiscount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPriceGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrency;
        private DevExpress.XtraEditors.SpinEdit spinEditPercentDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercentDiscount;
    }
}
