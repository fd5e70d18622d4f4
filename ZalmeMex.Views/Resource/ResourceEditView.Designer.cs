namespace ZalmeMex.Views.Resource
{
    partial class ResourceEditView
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
            this.resourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditResourceType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemResourceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditValue = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderValue = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditThumbnail = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemThumbnail = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditResourceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditThumbnail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.lookUpEditResourceType);
            this.layoutControl.Controls.Add(this.memoEditValue);
            this.layoutControl.Controls.Add(this.spinEditOrderValue);
            this.layoutControl.Controls.Add(this.checkEditThumbnail);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 260);
            this.layoutControl.TabIndex = 0;
            // 
            // resourceBindingSource
            // 
            this.resourceBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto);
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resourceBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 1;
            // 
            // lookUpEditResourceType
            // 
            this.lookUpEditResourceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resourceBindingSource, "ResourceType", true));
            this.lookUpEditResourceType.Name = "lookUpEditResourceType";
            this.lookUpEditResourceType.Properties.NullText = "";
            this.lookUpEditResourceType.StyleController = this.layoutControl;
            this.lookUpEditResourceType.TabIndex = 2;
            // 
            // memoEditValue
            // 
            this.memoEditValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resourceBindingSource, "Value", true));
            this.memoEditValue.Name = "memoEditValue";
            this.memoEditValue.StyleController = this.layoutControl;
            this.memoEditValue.TabIndex = 3;
            // 
            // spinEditOrderValue
            // 
            this.spinEditOrderValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.resourceBindingSource, "OrderValue", true));
            this.spinEditOrderValue.Name = "spinEditOrderValue";
            this.spinEditOrderValue.StyleController = this.layoutControl;
            this.spinEditOrderValue.TabIndex = 4;
            // 
            // checkEditThumbnail
            // 
            this.checkEditThumbnail.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.resourceBindingSource, "Thumbnail", true));
            this.checkEditThumbnail.Name = "checkEditThumbnail";
            this.checkEditThumbnail.Text = "Thumbnail";
            this.checkEditThumbnail.StyleController = this.layoutControl;
            this.checkEditThumbnail.TabIndex = 5;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemResourceType,
            this.layoutControlItemValue,
            this.layoutControlItemOrderValue,
            this.layoutControlItemThumbnail});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // layoutControlItemResourceType
            // 
            this.layoutControlItemResourceType.Control = this.lookUpEditResourceType;
            this.layoutControlItemResourceType.Name = "layoutControlItemResourceType";
            this.layoutControlItemResourceType.Text = "Type";
            // 
            // layoutControlItemValue
            // 
            this.layoutControlItemValue.Control = this.memoEditValue;
            this.layoutControlItemValue.Name = "layoutControlItemValue";
            this.layoutControlItemValue.Text = "Value";
            this.layoutControlItemValue.Size = new System.Drawing.Size(460, 80);
            // 
            // layoutControlItemOrderValue
            // 
            this.layoutControlItemOrderValue.Control = this.spinEditOrderValue;
            this.layoutControlItemOrderValue.Name = "layoutControlItemOrderValue";
            this.layoutControlItemOrderValue.Text = "Order";
            // 
            // layoutControlItemThumbnail
            // 
            this.layoutControlItemThumbnail.Control = this.checkEditThumbnail;
            this.layoutControlItemThumbnail.Name = "layoutControlItemThumbnail";
            this.layoutControlItemThumbnail.TextVisible = false;
            // 
            // ResourceEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ResourceEditView";
            this.Size = new System.Drawing.Size(460, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditResourceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditThumbnail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThumbnail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource resourceBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditResourceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemResourceType;
        private DevExpress.XtraEditors.MemoEdit memoEditValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValue;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderValue;
        private DevExpress.XtraEditors.CheckEdit checkEditThumbnail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemThumbnail;
    }
}
