namespace ZalmeMex.Views.Invoice
{
    partial class FinishedShippingListDialogView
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
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(696, 360);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelected,
            this.gridColumnNumber,
            this.gridColumnIssueDate,
            this.gridColumnClosureDate,
            this.gridColumnRecipientName});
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
            // gridColumnNumber
            // 
            this.gridColumnNumber.Caption = ZalmeMex.Resources.Captions.Number;
            this.gridColumnNumber.FieldName = "Number";
            this.gridColumnNumber.Name = "gridColumnNumber";
            this.gridColumnNumber.Visible = true;
            this.gridColumnNumber.VisibleIndex = 1;
            // 
            // gridColumnIssueDate
            // 
            this.gridColumnIssueDate.Caption = ZalmeMex.Resources.Captions.IssueDate;
            this.gridColumnIssueDate.FieldName = "IssueDate";
            this.gridColumnIssueDate.Name = "gridColumnIssueDate";
            this.gridColumnIssueDate.Visible = true;
            this.gridColumnIssueDate.VisibleIndex = 2;
            // 
            // gridColumnClosureDate
            // 
            this.gridColumnClosureDate.Caption = "Closure date";
            this.gridColumnClosureDate.FieldName = "ClosureDate";
            this.gridColumnClosureDate.Name = "gridColumnClosureDate";
            this.gridColumnClosureDate.Visible = true;
            this.gridColumnClosureDate.VisibleIndex = 3;
            // 
            // gridColumnRecipientName
            // 
            this.gridColumnRecipientName.Caption = ZalmeMex.Resources.Captions.Recipient;
            this.gridColumnRecipientName.FieldName = "Recipient.Name";
            this.gridColumnRecipientName.Name = "gridColumnRecipientName";
            this.gridColumnRecipientName.Visible = true;
            this.gridColumnRecipientName.VisibleIndex = 4;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(496, 380);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(604, 380);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // FinishedShippingListDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinishedShippingListDialogView";
            this.Text = "Completed shipping documents";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipientName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
