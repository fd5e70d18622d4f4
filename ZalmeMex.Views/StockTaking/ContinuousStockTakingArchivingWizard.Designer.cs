namespace ZalmeMex.Views.StockTaking
{
    partial class ContinuousStockTakingArchivingWizard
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantityAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcessedItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(696, 260);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelected,
            this.gridColumnMaterialReference,
            this.gridColumnMaterialName,
            this.gridColumnQuantityBefore,
            this.gridColumnQuantityAfter,
            this.gridColumnProcessedItems,
            this.gridColumnTotalItems});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSelected
            // 
            this.gridColumnSelected.Caption = " ";
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Name = "gridColumnSelected";
            this.gridColumnSelected.Visible = true;
            this.gridColumnSelected.VisibleIndex = 0;
            // 
            // gridColumnMaterialReference
            // 
            this.gridColumnMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnMaterialReference.FieldName = "MaterialReference";
            this.gridColumnMaterialReference.Name = "gridColumnMaterialReference";
            this.gridColumnMaterialReference.Visible = true;
            this.gridColumnMaterialReference.VisibleIndex = 1;
            // 
            // gridColumnMaterialName
            // 
            this.gridColumnMaterialName.Caption = ZalmeMex.Resources.Captions.Material;
            this.gridColumnMaterialName.FieldName = "MaterialName";
            this.gridColumnMaterialName.Name = "gridColumnMaterialName";
            this.gridColumnMaterialName.Visible = true;
            this.gridColumnMaterialName.VisibleIndex = 2;
            // 
            // gridColumnQuantityBefore
            // 
            this.gridColumnQuantityBefore.Caption = "Quantity before";
            this.gridColumnQuantityBefore.FieldName = "QuantityBefore";
            this.gridColumnQuantityBefore.Name = "gridColumnQuantityBefore";
            this.gridColumnQuantityBefore.Visible = true;
            this.gridColumnQuantityBefore.VisibleIndex = 3;
            // 
            // gridColumnQuantityAfter
            // 
            this.gridColumnQuantityAfter.Caption = "Quantity after";
            this.gridColumnQuantityAfter.FieldName = "QuantityAfter";
            this.gridColumnQuantityAfter.Name = "gridColumnQuantityAfter";
            this.gridColumnQuantityAfter.Visible = true;
            this.gridColumnQuantityAfter.VisibleIndex = 4;
            // 
            // gridColumnProcessedItems
            // 
            this.gridColumnProcessedItems.Caption = "Processed";
            this.gridColumnProcessedItems.FieldName = "ProcessedItems";
            this.gridColumnProcessedItems.Name = "gridColumnProcessedItems";
            this.gridColumnProcessedItems.Visible = true;
            this.gridColumnProcessedItems.VisibleIndex = 5;
            // 
            // gridColumnTotalItems
            // 
            this.gridColumnTotalItems.Caption = "Items";
            this.gridColumnTotalItems.FieldName = "TotalItems";
            this.gridColumnTotalItems.Name = "gridColumnTotalItems";
            this.gridColumnTotalItems.Visible = true;
            this.gridColumnTotalItems.VisibleIndex = 6;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(496, 280);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(604, 280);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ContinuousStockTakingArchivingWizard
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 320);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContinuousStockTakingArchivingWizard";
            this.Text = "Archive of continuous stock-taking {0}";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceItems;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantityBefore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantityAfter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcessedItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalItems;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
