namespace ZalmeMex.Views.Project
{
    partial class ProjectEditView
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
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescription2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditDocumentStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDocumentStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDate)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditReference);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditDescription);
            this.layoutControl.Controls.Add(this.textEditDescription2);
            this.layoutControl.Controls.Add(this.lookUpEditDocumentStatus);
            this.layoutControl.Controls.Add(this.dateEditClosureDate);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 260);
            this.layoutControl.TabIndex = 0;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ProjectDto);
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl;
            this.textEditReference.TabIndex = 1;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 2;
            // 
            // textEditDescription
            // 
            this.textEditDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Description", true));
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.StyleController = this.layoutControl;
            this.textEditDescription.TabIndex = 3;
            // 
            // textEditDescription2
            // 
            this.textEditDescription2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Description2", true));
            this.textEditDescription2.Name = "textEditDescription2";
            this.textEditDescription2.StyleController = this.layoutControl;
            this.textEditDescription2.TabIndex = 4;
            // 
            // lookUpEditDocumentStatus
            // 
            this.lookUpEditDocumentStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "DocumentStatus", true));
            this.lookUpEditDocumentStatus.Name = "lookUpEditDocumentStatus";
            this.lookUpEditDocumentStatus.Properties.NullText = "";
            this.lookUpEditDocumentStatus.StyleController = this.layoutControl;
            this.lookUpEditDocumentStatus.TabIndex = 5;
            // 
            // dateEditClosureDate
            // 
            this.dateEditClosureDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ClosureDate", true));
            this.dateEditClosureDate.Name = "dateEditClosureDate";
            this.dateEditClosureDate.StyleController = this.layoutControl;
            this.dateEditClosureDate.TabIndex = 6;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReference,
            this.layoutControlItemName,
            this.layoutControlItemDescription,
            this.layoutControlItemDescription2,
            this.layoutControlItemDocumentStatus,
            this.layoutControlItemClosureDate});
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
            // layoutControlItemDescription
            // 
            this.layoutControlItemDescription.Control = this.textEditDescription;
            this.layoutControlItemDescription.Name = "layoutControlItemDescription";
            this.layoutControlItemDescription.Text = "Description";
            // 
            // layoutControlItemDescription2
            // 
            this.layoutControlItemDescription2.Control = this.textEditDescription2;
            this.layoutControlItemDescription2.Name = "layoutControlItemDescription2";
            this.layoutControlItemDescription2.Text = "Description 2";
            // 
            // layoutControlItemDocumentStatus
            // 
            this.layoutControlItemDocumentStatus.Control = this.lookUpEditDocumentStatus;
            this.layoutControlItemDocumentStatus.Name = "layoutControlItemDocumentStatus";
            this.layoutControlItemDocumentStatus.Text = "Status";
            // 
            // layoutControlItemClosureDate
            // 
            this.layoutControlItemClosureDate.Control = this.dateEditClosureDate;
            this.layoutControlItemClosureDate.Name = "layoutControlItemClosureDate";
            this.layoutControlItemClosureDate.Text = "Closure date";
            // 
            // ProjectEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ProjectEditView";
            this.Size = new System.Drawing.Size(460, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReference;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
        private DevExpress.XtraEditors.TextEdit textEditDescription2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDocumentStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentStatus;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDate;
    }
}
