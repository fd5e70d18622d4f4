namespace ZalmeMex.Views.Materials
{
    partial class ChooseMaterialReferenceDialogView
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
            this.materialReferenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlMaterialReferences = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMaterialReferencesReferenceTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialReferencesReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialReferencesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemMaterialReferences = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialReferenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlMaterialReferences);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(560, 292);
            this.layoutControl.TabIndex = 0;
            // 
            // materialReferenceBindingSource
            // 
            this.materialReferenceBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto);
            // 
            // gridControlMaterialReferences
            // 
            this.gridControlMaterialReferences.DataSource = this.materialReferenceBindingSource;
            this.gridControlMaterialReferences.MainView = this.gridViewMaterialReferences;
            this.gridControlMaterialReferences.Name = "gridControlMaterialReferences";
            this.gridControlMaterialReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialReferences});
            this.gridControlMaterialReferences.TabIndex = 1;
            // 
            // gridViewMaterialReferences
            // 
            this.gridViewMaterialReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMaterialReferencesReferenceTypeName,
            this.gridColumnMaterialReferencesReference,
            this.gridColumnMaterialReferencesName});
            this.gridViewMaterialReferences.GridControl = this.gridControlMaterialReferences;
            this.gridViewMaterialReferences.Name = "gridViewMaterialReferences";
            this.gridViewMaterialReferences.OptionsBehavior.Editable = false;
            // 
            // gridColumnMaterialReferencesReferenceTypeName
            // 
            this.gridColumnMaterialReferencesReferenceTypeName.Caption = "Type";
            this.gridColumnMaterialReferencesReferenceTypeName.FieldName = "ReferenceType.Name";
            this.gridColumnMaterialReferencesReferenceTypeName.Name = "gridColumnMaterialReferencesReferenceTypeName";
            this.gridColumnMaterialReferencesReferenceTypeName.Visible = true;
            this.gridColumnMaterialReferencesReferenceTypeName.VisibleIndex = 0;
            // 
            // gridColumnMaterialReferencesReference
            // 
            this.gridColumnMaterialReferencesReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnMaterialReferencesReference.FieldName = "Reference";
            this.gridColumnMaterialReferencesReference.Name = "gridColumnMaterialReferencesReference";
            this.gridColumnMaterialReferencesReference.Visible = true;
            this.gridColumnMaterialReferencesReference.VisibleIndex = 1;
            // 
            // gridColumnMaterialReferencesName
            // 
            this.gridColumnMaterialReferencesName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnMaterialReferencesName.FieldName = "Name";
            this.gridColumnMaterialReferencesName.Name = "gridColumnMaterialReferencesName";
            this.gridColumnMaterialReferencesName.Visible = true;
            this.gridColumnMaterialReferencesName.VisibleIndex = 2;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialReferences});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemMaterialReferences
            // 
            this.layoutControlItemMaterialReferences.Control = this.gridControlMaterialReferences;
            this.layoutControlItemMaterialReferences.Name = "layoutControlItemMaterialReferences";
            this.layoutControlItemMaterialReferences.TextVisible = false;
            this.layoutControlItemMaterialReferences.Size = new System.Drawing.Size(560, 260);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 292);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(560, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(344, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Choose;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(450, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.gridViewMaterialReferences.DoubleClick += new System.EventHandler(this.GridViewMaterialReferencesDoubleClick);
            // 
            // ChooseMaterialReferenceDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(560, 340);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "ChooseMaterialReferenceDialogView";
            this.Text = "Material reference";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialReferenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource materialReferenceBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlMaterialReferences;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialReferences;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReferencesReferenceTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReferencesReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReferencesName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialReferences;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
