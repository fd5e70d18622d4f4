namespace ZalmeMex.Views.ServiceItems
{
    partial class ServiceItemTransactionsDialogView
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
            this.invoiceHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlTransactions = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTransactionsDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsRecipientNameLine1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionsUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemTransactions = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlTransactions);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(760, 392);
            this.layoutControl.TabIndex = 0;
            // 
            // invoiceHistoryBindingSource
            // 
            this.invoiceHistoryBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceHistoryDto);
            // 
            // gridControlTransactions
            // 
            this.gridControlTransactions.DataSource = this.invoiceHistoryBindingSource;
            this.gridControlTransactions.MainView = this.gridViewTransactions;
            this.gridControlTransactions.Name = "gridControlTransactions";
            this.gridControlTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransactions});
            this.gridControlTransactions.TabIndex = 1;
            // 
            // gridViewTransactions
            // 
            this.gridViewTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTransactionsDocumentDate,
            this.gridColumnTransactionsDocumentNumber,
            this.gridColumnTransactionsRecipientNameLine1,
            this.gridColumnTransactionsQuantity,
            this.gridColumnTransactionsSingleUnitPrice,
            this.gridColumnTransactionsValue,
            this.gridColumnTransactionsUserComment});
            this.gridViewTransactions.GridControl = this.gridControlTransactions;
            this.gridViewTransactions.Name = "gridViewTransactions";
            this.gridViewTransactions.OptionsBehavior.Editable = false;
            // 
            // gridColumnTransactionsDocumentDate
            // 
            this.gridColumnTransactionsDocumentDate.Caption = "Date";
            this.gridColumnTransactionsDocumentDate.FieldName = "DocumentDate";
            this.gridColumnTransactionsDocumentDate.Name = "gridColumnTransactionsDocumentDate";
            this.gridColumnTransactionsDocumentDate.Visible = true;
            this.gridColumnTransactionsDocumentDate.VisibleIndex = 0;
            // 
            // gridColumnTransactionsDocumentNumber
            // 
            this.gridColumnTransactionsDocumentNumber.Caption = "Document";
            this.gridColumnTransactionsDocumentNumber.FieldName = "DocumentNumber";
            this.gridColumnTransactionsDocumentNumber.Name = "gridColumnTransactionsDocumentNumber";
            this.gridColumnTransactionsDocumentNumber.Visible = true;
            this.gridColumnTransactionsDocumentNumber.VisibleIndex = 1;
            // 
            // gridColumnTransactionsRecipientNameLine1
            // 
            this.gridColumnTransactionsRecipientNameLine1.Caption = "Recipient";
            this.gridColumnTransactionsRecipientNameLine1.FieldName = "Recipient.NameLine1";
            this.gridColumnTransactionsRecipientNameLine1.Name = "gridColumnTransactionsRecipientNameLine1";
            this.gridColumnTransactionsRecipientNameLine1.Visible = true;
            this.gridColumnTransactionsRecipientNameLine1.VisibleIndex = 2;
            // 
            // gridColumnTransactionsQuantity
            // 
            this.gridColumnTransactionsQuantity.Caption = "Quantity";
            this.gridColumnTransactionsQuantity.FieldName = "Quantity";
            this.gridColumnTransactionsQuantity.Name = "gridColumnTransactionsQuantity";
            this.gridColumnTransactionsQuantity.Visible = true;
            this.gridColumnTransactionsQuantity.VisibleIndex = 3;
            // 
            // gridColumnTransactionsSingleUnitPrice
            // 
            this.gridColumnTransactionsSingleUnitPrice.Caption = "Unit price";
            this.gridColumnTransactionsSingleUnitPrice.FieldName = "SingleUnitPrice";
            this.gridColumnTransactionsSingleUnitPrice.Name = "gridColumnTransactionsSingleUnitPrice";
            this.gridColumnTransactionsSingleUnitPrice.Visible = true;
            this.gridColumnTransactionsSingleUnitPrice.VisibleIndex = 4;
            // 
            // gridColumnTransactionsValue
            // 
            this.gridColumnTransactionsValue.Caption = "Value";
            this.gridColumnTransactionsValue.FieldName = "Value";
            this.gridColumnTransactionsValue.Name = "gridColumnTransactionsValue";
            this.gridColumnTransactionsValue.Visible = true;
            this.gridColumnTransactionsValue.VisibleIndex = 5;
            // 
            // gridColumnTransactionsUserComment
            // 
            this.gridColumnTransactionsUserComment.Caption = "Comment";
            this.gridColumnTransactionsUserComment.FieldName = "UserComment";
            this.gridColumnTransactionsUserComment.Name = "gridColumnTransactionsUserComment";
            this.gridColumnTransactionsUserComment.Visible = true;
            this.gridColumnTransactionsUserComment.VisibleIndex = 6;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTransactions});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemTransactions
            // 
            this.layoutControlItemTransactions.Control = this.gridControlTransactions;
            this.layoutControlItemTransactions.Name = "layoutControlItemTransactions";
            this.layoutControlItemTransactions.TextVisible = false;
            this.layoutControlItemTransactions.Size = new System.Drawing.Size(760, 360);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 392);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(760, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(544, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Ok;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(650, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ServiceItemTransactionsDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "ServiceItemTransactionsDialogView";
            this.Text = "Service transactions";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource invoiceHistoryBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsRecipientNameLine1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionsUserComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransactions;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
