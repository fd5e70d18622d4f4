namespace ZalmeMex.Views.Materials
{
    partial class MaterialSideProductEditView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceSideProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlSideProducts = new DevExpress.XtraGrid.GridControl();
            this.gridViewSideProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSideProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSideProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSideProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSideProducts)).BeginInit();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControlSideProducts
            // 
            this.gridControlSideProducts.MainView = this.gridViewSideProducts;
            this.gridControlSideProducts.DataSource = this.bindingSourceSideProducts;
            this.gridControlSideProducts.Location = new System.Drawing.Point(12, 12);
            this.gridControlSideProducts.Size = new System.Drawing.Size(560, 300);
            this.gridControlSideProducts.Name = "gridControlSideProducts";
            this.gridControlSideProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSideProducts});
            // 
            // bindingSourceSideProducts
            // 
            this.bindingSourceSideProducts.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialSideProductDto);
            // 
            // gridViewSideProducts
            // 
            this.gridViewSideProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSideProductName,
            this.colValueRatio});
            this.gridViewSideProducts.GridControl = this.gridControlSideProducts;
            this.gridViewSideProducts.Name = "gridViewSideProducts";
            this.gridViewSideProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colSideProductName
            // 
            this.colSideProductName.Caption = ZalmeMex.Resources.Captions.Name;
            this.colSideProductName.FieldName = "SideProduct.Name";
            this.colSideProductName.Name = "colSideProductName";
            this.colSideProductName.OptionsColumn.AllowEdit = false;
            this.colSideProductName.Visible = true;
            this.colSideProductName.VisibleIndex = 0;
            // 
            // colValueRatio
            // 
            this.colValueRatio.Caption = "Value ratio";
            this.colValueRatio.FieldName = "ValueRatio";
            this.colValueRatio.Name = "colValueRatio";
            this.colValueRatio.Visible = true;
            this.colValueRatio.VisibleIndex = 1;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Text = ZalmeMex.Resources.Captions.Add;
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddOnClick);
            this.simpleButtonAdd.Location = new System.Drawing.Point(12, 322);
            this.simpleButtonAdd.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Text = ZalmeMex.Resources.Captions.Remove;
            this.simpleButtonRemove.Click += new System.EventHandler(this.SimpleButtonRemoveOnClick);
            this.simpleButtonRemove.Location = new System.Drawing.Point(118, 322);
            this.simpleButtonRemove.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            // 
            // MaterialSideProductEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.gridControlSideProducts);
            this.Controls.Add(this.simpleButtonAdd);
            this.Controls.Add(this.simpleButtonRemove);
            this.Name = "MaterialSideProductEditView";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSideProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSideProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSideProducts)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceSideProducts;
        private DevExpress.XtraGrid.GridControl gridControlSideProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSideProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSideProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colValueRatio;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
    }
}
