namespace ZalmeMex.Views.Supplier
{
    partial class SupplierListDialogView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceSuppliers = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlSuppliers = new DevExpress.XtraGrid.GridControl();
            this.gridViewSuppliers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSuppliers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSuppliers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuppliers)).BeginInit();
            this.simpleButtonSupplierAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSupplierRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSupplierRefreshTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSupplierStatus = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControlSuppliers
            // 
            this.gridControlSuppliers.MainView = this.gridViewSuppliers;
            this.gridControlSuppliers.DataSource = this.bindingSourceSuppliers;
            this.gridControlSuppliers.Location = new System.Drawing.Point(12, 12);
            this.gridControlSuppliers.Size = new System.Drawing.Size(660, 400);
            this.gridControlSuppliers.Name = "gridControlSuppliers";
            this.gridControlSuppliers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSuppliers});
            // 
            // bindingSourceSuppliers
            // 
            this.bindingSourceSuppliers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);
            // 
            // gridViewSuppliers
            // 
            this.gridViewSuppliers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierReference,
            this.colSupplierName});
            this.gridViewSuppliers.GridControl = this.gridControlSuppliers;
            this.gridViewSuppliers.Name = "gridViewSuppliers";
            this.gridViewSuppliers.OptionsBehavior.Editable = false;
            this.gridViewSuppliers.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSuppliers.OptionsView.ShowGroupPanel = false;
            this.gridViewSuppliers.DoubleClick += new System.EventHandler(this.GridViewSuppliersOnDoubleClick);
            // 
            // colSupplierReference
            // 
            this.colSupplierReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.colSupplierReference.FieldName = "Reference";
            this.colSupplierReference.Name = "colSupplierReference";
            this.colSupplierReference.Visible = true;
            this.colSupplierReference.VisibleIndex = 0;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = ZalmeMex.Resources.Captions.Name;
            this.colSupplierName.FieldName = "Name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 1;
            // 
            // simpleButtonSupplierAdd
            // 
            this.simpleButtonSupplierAdd.Text = ZalmeMex.Resources.Captions.Add;
            this.simpleButtonSupplierAdd.Click += new System.EventHandler(this.SimpleButtonSupplierAddOnClick);
            this.simpleButtonSupplierAdd.Location = new System.Drawing.Point(12, 422);
            this.simpleButtonSupplierAdd.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonSupplierAdd.Name = "simpleButtonSupplierAdd";
            // 
            // simpleButtonSupplierRefresh
            // 
            this.simpleButtonSupplierRefresh.Text = "Refresh";
            this.simpleButtonSupplierRefresh.Click += new System.EventHandler(this.SimpleButtonSupplierRefreshOnClick);
            this.simpleButtonSupplierRefresh.Location = new System.Drawing.Point(118, 422);
            this.simpleButtonSupplierRefresh.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonSupplierRefresh.Name = "simpleButtonSupplierRefresh";
            // 
            // labelControlSupplierRefreshTime
            // 
            this.labelControlSupplierRefreshTime.Location = new System.Drawing.Point(230, 428);
            this.labelControlSupplierRefreshTime.Size = new System.Drawing.Size(200, 18);
            this.labelControlSupplierRefreshTime.Name = "labelControlSupplierRefreshTime";
            // 
            // labelControlSupplierStatus
            // 
            this.labelControlSupplierStatus.Location = new System.Drawing.Point(436, 428);
            this.labelControlSupplierStatus.Size = new System.Drawing.Size(130, 18);
            this.labelControlSupplierStatus.Name = "labelControlSupplierStatus";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.SimpleButtonOkOnClick);
            this.simpleButtonOk.Location = new System.Drawing.Point(572, 422);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // SupplierListDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.gridControlSuppliers);
            this.Controls.Add(this.simpleButtonSupplierAdd);
            this.Controls.Add(this.simpleButtonSupplierRefresh);
            this.Controls.Add(this.labelControlSupplierRefreshTime);
            this.Controls.Add(this.labelControlSupplierStatus);
            this.Controls.Add(this.simpleButtonOk);
            this.Name = "SupplierListDialogView";
            this.Text = ZalmeMex.Resources.Captions.Suppliers;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSuppliers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSuppliers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuppliers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceSuppliers;
        private DevExpress.XtraGrid.GridControl gridControlSuppliers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSuppliers;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSupplierAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSupplierRefresh;
        private DevExpress.XtraEditors.LabelControl labelControlSupplierRefreshTime;
        private DevExpress.XtraEditors.LabelControl labelControlSupplierStatus;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
