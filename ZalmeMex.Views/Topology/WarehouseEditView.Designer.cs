namespace ZalmeMex.Views.Topology
{
    partial class WarehouseEditView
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
            this.warehouseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditBreadth = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemBreadth = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBreadth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBreadth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditReference);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditLength);
            this.layoutControl.Controls.Add(this.spinEditBreadth);
            this.layoutControl.Controls.Add(this.checkEditRemoved);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 220);
            this.layoutControl.TabIndex = 0;
            // 
            // warehouseBindingSource
            // 
            this.warehouseBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto);
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.warehouseBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl;
            this.textEditReference.TabIndex = 1;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.warehouseBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 2;
            // 
            // spinEditLength
            // 
            this.spinEditLength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.warehouseBindingSource, "Length", true));
            this.spinEditLength.Name = "spinEditLength";
            this.spinEditLength.StyleController = this.layoutControl;
            this.spinEditLength.TabIndex = 3;
            // 
            // spinEditBreadth
            // 
            this.spinEditBreadth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.warehouseBindingSource, "Breadth", true));
            this.spinEditBreadth.Name = "spinEditBreadth";
            this.spinEditBreadth.StyleController = this.layoutControl;
            this.spinEditBreadth.TabIndex = 4;
            // 
            // checkEditRemoved
            // 
            this.checkEditRemoved.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.warehouseBindingSource, "Removed", true));
            this.checkEditRemoved.Name = "checkEditRemoved";
            this.checkEditRemoved.Text = "Removed";
            this.checkEditRemoved.StyleController = this.layoutControl;
            this.checkEditRemoved.TabIndex = 5;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReference,
            this.layoutControlItemName,
            this.layoutControlItemLength,
            this.layoutControlItemBreadth,
            this.layoutControlItemRemoved});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemReference
            // 
            this.layoutControlItemReference.Control = this.textEditReference;
            this.layoutControlItemReference.Name = "layoutControlItemReference";
            this.layoutControlItemReference.Text = ZalmeMex.Resources.Captions.Reference;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // layoutControlItemLength
            // 
            this.layoutControlItemLength.Control = this.spinEditLength;
            this.layoutControlItemLength.Name = "layoutControlItemLength";
            this.layoutControlItemLength.Text = "Length";
            // 
            // layoutControlItemBreadth
            // 
            this.layoutControlItemBreadth.Control = this.spinEditBreadth;
            this.layoutControlItemBreadth.Name = "layoutControlItemBreadth";
            this.layoutControlItemBreadth.Text = "Breadth";
            // 
            // layoutControlItemRemoved
            // 
            this.layoutControlItemRemoved.Control = this.checkEditRemoved;
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // WarehouseEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "WarehouseEditView";
            this.Size = new System.Drawing.Size(460, 220);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBreadth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBreadth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource warehouseBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReference;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLength;
        private DevExpress.XtraEditors.SpinEdit spinEditBreadth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBreadth;
        private DevExpress.XtraEditors.CheckEdit checkEditRemoved;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoved;
    }
}
