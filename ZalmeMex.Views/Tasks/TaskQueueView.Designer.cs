namespace ZalmeMex.Views.Tasks
{
    partial class TaskQueueView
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
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompletionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.TaskService.TaskDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(876, 260);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDescription,
            this.gridColumnType,
            this.gridColumnStatus,
            this.gridColumnPriority,
            this.gridColumnWorker,
            this.gridColumnOwner,
            this.gridColumnStartDate,
            this.gridColumnEndDate,
            this.gridColumnCompletionDate,
            this.gridColumnComment});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 0;
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "Type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 1;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 2;
            // 
            // gridColumnPriority
            // 
            this.gridColumnPriority.Caption = "Priority";
            this.gridColumnPriority.FieldName = "Priority";
            this.gridColumnPriority.Name = "gridColumnPriority";
            this.gridColumnPriority.Visible = true;
            this.gridColumnPriority.VisibleIndex = 3;
            // 
            // gridColumnWorker
            // 
            this.gridColumnWorker.Caption = "Worker";
            this.gridColumnWorker.FieldName = "Worker";
            this.gridColumnWorker.Name = "gridColumnWorker";
            this.gridColumnWorker.Visible = true;
            this.gridColumnWorker.VisibleIndex = 4;
            // 
            // gridColumnOwner
            // 
            this.gridColumnOwner.Caption = "Owner";
            this.gridColumnOwner.FieldName = "Owner";
            this.gridColumnOwner.Name = "gridColumnOwner";
            this.gridColumnOwner.Visible = true;
            this.gridColumnOwner.VisibleIndex = 5;
            // 
            // gridColumnStartDate
            // 
            this.gridColumnStartDate.Caption = "Start";
            this.gridColumnStartDate.FieldName = "StartDate";
            this.gridColumnStartDate.Name = "gridColumnStartDate";
            this.gridColumnStartDate.Visible = true;
            this.gridColumnStartDate.VisibleIndex = 6;
            // 
            // gridColumnEndDate
            // 
            this.gridColumnEndDate.Caption = "End";
            this.gridColumnEndDate.FieldName = "EndDate";
            this.gridColumnEndDate.Name = "gridColumnEndDate";
            this.gridColumnEndDate.Visible = true;
            this.gridColumnEndDate.VisibleIndex = 7;
            // 
            // gridColumnCompletionDate
            // 
            this.gridColumnCompletionDate.Caption = "Completed";
            this.gridColumnCompletionDate.FieldName = "CompletionDate";
            this.gridColumnCompletionDate.Name = "gridColumnCompletionDate";
            this.gridColumnCompletionDate.Visible = true;
            this.gridColumnCompletionDate.VisibleIndex = 8;
            // 
            // gridColumnComment
            // 
            this.gridColumnComment.Caption = "Comment";
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.Visible = true;
            this.gridColumnComment.VisibleIndex = 9;
            // 
            // TaskQueueView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(900, 284);
            this.Controls.Add(this.gridControlItems);
            this.Name = "TaskQueueView";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPriority;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWorker;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOwner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCompletionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
    }
}
