namespace ZalmeMex.Views.Analysis.Abc
{
    partial class AbcAnalysisParameterEditView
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
            this.abcAnalysisParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeInternal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeInternal = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternal = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditAClassShare = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemAClassShare = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditBClassShare = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemBClassShare = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditImportanceType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemImportanceType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abcAnalysisParametersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAClassShare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAClassShare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBClassShare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBClassShare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditImportanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportanceType)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.dateEditDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateTo);
            this.layoutControl.Controls.Add(this.checkEditIncludeInternal);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternal);
            this.layoutControl.Controls.Add(this.spinEditAClassShare);
            this.layoutControl.Controls.Add(this.spinEditBClassShare);
            this.layoutControl.Controls.Add(this.lookUpEditImportanceType);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 260);
            this.layoutControl.TabIndex = 0;
            // 
            // abcAnalysisParametersBindingSource
            // 
            this.abcAnalysisParametersBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.Abc.AbcAnalysisParametersDto);
            // 
            // dateEditDateFrom
            // 
            this.dateEditDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.abcAnalysisParametersBindingSource, "DateFrom", true));
            this.dateEditDateFrom.Name = "dateEditDateFrom";
            this.dateEditDateFrom.StyleController = this.layoutControl;
            this.dateEditDateFrom.TabIndex = 1;
            // 
            // dateEditDateTo
            // 
            this.dateEditDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.abcAnalysisParametersBindingSource, "DateTo", true));
            this.dateEditDateTo.Name = "dateEditDateTo";
            this.dateEditDateTo.StyleController = this.layoutControl;
            this.dateEditDateTo.TabIndex = 2;
            // 
            // checkEditIncludeInternal
            // 
            this.checkEditIncludeInternal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.abcAnalysisParametersBindingSource, "IncludeInternal", true));
            this.checkEditIncludeInternal.Name = "checkEditIncludeInternal";
            this.checkEditIncludeInternal.Text = "Include internal documents";
            this.checkEditIncludeInternal.StyleController = this.layoutControl;
            this.checkEditIncludeInternal.TabIndex = 3;
            // 
            // checkEditIncludeExternal
            // 
            this.checkEditIncludeExternal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.abcAnalysisParametersBindingSource, "IncludeExternal", true));
            this.checkEditIncludeExternal.Name = "checkEditIncludeExternal";
            this.checkEditIncludeExternal.Text = "Include external documents";
            this.checkEditIncludeExternal.StyleController = this.layoutControl;
            this.checkEditIncludeExternal.TabIndex = 4;
            // 
            // spinEditAClassShare
            // 
            this.spinEditAClassShare.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.abcAnalysisParametersBindingSource, "AClassShare", true));
            this.spinEditAClassShare.Name = "spinEditAClassShare";
            this.spinEditAClassShare.StyleController = this.layoutControl;
            this.spinEditAClassShare.TabIndex = 5;
            // 
            // spinEditBClassShare
            // 
            this.spinEditBClassShare.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.abcAnalysisParametersBindingSource, "BClassShare", true));
            this.spinEditBClassShare.Name = "spinEditBClassShare";
            this.spinEditBClassShare.StyleController = this.layoutControl;
            this.spinEditBClassShare.TabIndex = 6;
            // 
            // lookUpEditImportanceType
            // 
            this.lookUpEditImportanceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.abcAnalysisParametersBindingSource, "ImportanceType", true));
            this.lookUpEditImportanceType.Name = "lookUpEditImportanceType";
            this.lookUpEditImportanceType.Properties.NullText = "";
            this.lookUpEditImportanceType.StyleController = this.layoutControl;
            this.lookUpEditImportanceType.TabIndex = 7;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDateFrom,
            this.layoutControlItemDateTo,
            this.layoutControlItemIncludeInternal,
            this.layoutControlItemIncludeExternal,
            this.layoutControlItemAClassShare,
            this.layoutControlItemBClassShare,
            this.layoutControlItemImportanceType});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDateFrom
            // 
            this.layoutControlItemDateFrom.Control = this.dateEditDateFrom;
            this.layoutControlItemDateFrom.Name = "layoutControlItemDateFrom";
            this.layoutControlItemDateFrom.Text = "Date from";
            // 
            // layoutControlItemDateTo
            // 
            this.layoutControlItemDateTo.Control = this.dateEditDateTo;
            this.layoutControlItemDateTo.Name = "layoutControlItemDateTo";
            this.layoutControlItemDateTo.Text = "Date to";
            // 
            // layoutControlItemIncludeInternal
            // 
            this.layoutControlItemIncludeInternal.Control = this.checkEditIncludeInternal;
            this.layoutControlItemIncludeInternal.Name = "layoutControlItemIncludeInternal";
            this.layoutControlItemIncludeInternal.TextVisible = false;
            // 
            // layoutControlItemIncludeExternal
            // 
            this.layoutControlItemIncludeExternal.Control = this.checkEditIncludeExternal;
            this.layoutControlItemIncludeExternal.Name = "layoutControlItemIncludeExternal";
            this.layoutControlItemIncludeExternal.TextVisible = false;
            // 
            // layoutControlItemAClassShare
            // 
            this.layoutControlItemAClassShare.Control = this.spinEditAClassShare;
            this.layoutControlItemAClassShare.Name = "layoutControlItemAClassShare";
            this.layoutControlItemAClassShare.Text = "Class A share";
            // 
            // layoutControlItemBClassShare
            // 
            this.layoutControlItemBClassShare.Control = this.spinEditBClassShare;
            this.layoutControlItemBClassShare.Name = "layoutControlItemBClassShare";
            this.layoutControlItemBClassShare.Text = "Class B share";
            // 
            // layoutControlItemImportanceType
            // 
            this.layoutControlItemImportanceType.Control = this.lookUpEditImportanceType;
            this.layoutControlItemImportanceType.Name = "layoutControlItemImportanceType";
            this.layoutControlItemImportanceType.Text = "Importance";
            // 
            // AbcAnalysisParameterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "AbcAnalysisParameterEditView";
            this.Size = new System.Drawing.Size(460, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abcAnalysisParametersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAClassShare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAClassShare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBClassShare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBClassShare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditImportanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImportanceType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource abcAnalysisParametersBindingSource;
        private DevExpress.XtraEditors.DateEdit dateEditDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateTo;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeInternal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeInternal;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternal;
        private DevExpress.XtraEditors.SpinEdit spinEditAClassShare;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAClassShare;
        private DevExpress.XtraEditors.SpinEdit spinEditBClassShare;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBClassShare;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditImportanceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImportanceType;
    }
}
