namespace ZalmeMex.Views.Production
{
    partial class UserEventOccurrenceDialogView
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
            this.gridColumnDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEventName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransactionDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParameterCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceDto);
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
            this.gridColumnDateTime,
            this.gridColumnEventName,
            this.gridColumnUserLogin,
            this.gridColumnTransactionDetails,
            this.gridColumnParameterCount});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDateTime
            // 
            this.gridColumnDateTime.Caption = ZalmeMex.Resources.Captions.Date;
            this.gridColumnDateTime.FieldName = "DateTime";
            this.gridColumnDateTime.Name = "gridColumnDateTime";
            this.gridColumnDateTime.Visible = true;
            this.gridColumnDateTime.VisibleIndex = 0;
            // 
            // gridColumnEventName
            // 
            this.gridColumnEventName.Caption = "Event";
            this.gridColumnEventName.FieldName = "EventName";
            this.gridColumnEventName.Name = "gridColumnEventName";
            this.gridColumnEventName.Visible = true;
            this.gridColumnEventName.VisibleIndex = 1;
            // 
            // gridColumnUserLogin
            // 
            this.gridColumnUserLogin.Caption = "User";
            this.gridColumnUserLogin.FieldName = "UserLogin";
            this.gridColumnUserLogin.Name = "gridColumnUserLogin";
            this.gridColumnUserLogin.Visible = true;
            this.gridColumnUserLogin.VisibleIndex = 2;
            // 
            // gridColumnTransactionDetails
            // 
            this.gridColumnTransactionDetails.Caption = "Details";
            this.gridColumnTransactionDetails.FieldName = "TransactionDetails";
            this.gridColumnTransactionDetails.Name = "gridColumnTransactionDetails";
            this.gridColumnTransactionDetails.Visible = true;
            this.gridColumnTransactionDetails.VisibleIndex = 3;
            // 
            // gridColumnParameterCount
            // 
            this.gridColumnParameterCount.Caption = "Parameters";
            this.gridColumnParameterCount.FieldName = "ParameterCount";
            this.gridColumnParameterCount.Name = "gridColumnParameterCount";
            this.gridColumnParameterCount.Visible = true;
            this.gridColumnParameterCount.VisibleIndex = 4;
            // 
            // UserEventOccurrenceDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 384);
            this.Controls.Add(this.gridControlItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserEventOccurrenceDialogView";
            this.Text = "Events";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEventName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserLogin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransactionDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParameterCount;
    }
}
