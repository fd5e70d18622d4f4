namespace ZalmeMex.Views.Settings
{
    partial class WarehouseWizardView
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
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Text = "Warehouses of the company";
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Size = new System.Drawing.Size(560, 18);
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // gridControlItems
            // 
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 36);
            this.gridControlItems.Size = new System.Drawing.Size(560, 300);
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // simpleButtonOpen
            // 
            this.simpleButtonOpen.Text = ZalmeMex.Resources.Captions.WarehouseTopology;
            this.simpleButtonOpen.Click += new System.EventHandler(this.SimpleButtonOpenOnClick);
            this.simpleButtonOpen.Location = new System.Drawing.Point(372, 346);
            this.simpleButtonOpen.Size = new System.Drawing.Size(200, 28);
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            // 
            // WarehouseWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(584, 386);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.simpleButtonOpen);
            this.Name = "WarehouseWizardView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
    }
}
