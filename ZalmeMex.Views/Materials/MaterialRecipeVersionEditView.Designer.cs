namespace ZalmeMex.Views.Materials
{
    partial class MaterialRecipeVersionEditView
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
            this.materialRecipeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlRecipe = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecipe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnRecipeRawMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipeRawMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemRecipe = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialRecipeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlRecipe);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(640, 360);
            this.layoutControl.TabIndex = 0;
            // 
            // materialRecipeBindingSource
            // 
            this.materialRecipeBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto);
            // 
            // gridControlRecipe
            // 
            this.gridControlRecipe.DataSource = this.materialRecipeBindingSource;
            this.gridControlRecipe.MainView = this.gridViewRecipe;
            this.gridControlRecipe.Name = "gridControlRecipe";
            this.gridControlRecipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipe});
            this.gridControlRecipe.TabIndex = 1;
            // 
            // gridViewRecipe
            // 
            this.gridViewRecipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRecipeRawMaterialReference,
            this.gridColumnRecipeRawMaterialName,
            this.gridColumnRecipeQuantity,
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription});
            this.gridViewRecipe.GridControl = this.gridControlRecipe;
            this.gridViewRecipe.Name = "gridViewRecipe";
            // 
            // gridColumnRecipeRawMaterialReference
            // 
            this.gridColumnRecipeRawMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnRecipeRawMaterialReference.FieldName = "RawMaterial.Reference";
            this.gridColumnRecipeRawMaterialReference.Name = "gridColumnRecipeRawMaterialReference";
            this.gridColumnRecipeRawMaterialReference.OptionsColumn.AllowEdit = false;
            this.gridColumnRecipeRawMaterialReference.Visible = true;
            this.gridColumnRecipeRawMaterialReference.VisibleIndex = 0;
            // 
            // gridColumnRecipeRawMaterialName
            // 
            this.gridColumnRecipeRawMaterialName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnRecipeRawMaterialName.FieldName = "RawMaterial.Name";
            this.gridColumnRecipeRawMaterialName.Name = "gridColumnRecipeRawMaterialName";
            this.gridColumnRecipeRawMaterialName.OptionsColumn.AllowEdit = false;
            this.gridColumnRecipeRawMaterialName.Visible = true;
            this.gridColumnRecipeRawMaterialName.VisibleIndex = 1;
            // 
            // gridColumnRecipeQuantity
            // 
            this.gridColumnRecipeQuantity.Caption = "Quantity";
            this.gridColumnRecipeQuantity.FieldName = "Quantity";
            this.gridColumnRecipeQuantity.Name = "gridColumnRecipeQuantity";
            this.gridColumnRecipeQuantity.Visible = true;
            this.gridColumnRecipeQuantity.VisibleIndex = 2;
            // 
            // gridColumnRecipeRawMaterialMeasurementUnitDescription
            // 
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.Caption = "Unit";
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.FieldName = "RawMaterial.MeasurementUnit.Description";
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.Name = "gridColumnRecipeRawMaterialMeasurementUnitDescription";
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.Visible = true;
            this.gridColumnRecipeRawMaterialMeasurementUnitDescription.VisibleIndex = 3;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.TabIndex = 2;
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.StyleController = this.layoutControl;
            this.simpleButtonRemove.TabIndex = 3;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRecipe,
            this.layoutControlItemAdd,
            this.layoutControlItemRemove});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemRecipe
            // 
            this.layoutControlItemRecipe.Control = this.gridControlRecipe;
            this.layoutControlItemRecipe.Name = "layoutControlItemRecipe";
            this.layoutControlItemRecipe.TextVisible = false;
            this.layoutControlItemRecipe.Size = new System.Drawing.Size(640, 280);
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Name = "layoutControlItemRemove";
            this.layoutControlItemRemove.TextVisible = false;
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            this.simpleButtonRemove.Click += new System.EventHandler(this.SimpleButtonRemoveClick);
            // 
            // MaterialRecipeVersionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialRecipeVersionEditView";
            this.Size = new System.Drawing.Size(640, 360);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialRecipeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource materialRecipeBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlRecipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipeRawMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipeRawMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipeRawMaterialMeasurementUnitDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecipe;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemove;
    }
}
