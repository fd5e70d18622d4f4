namespace ZalmeMex.Views.Shipping
{
    partial class InteriorOutcomeDocumentCollectionView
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
            this.shippingDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlDocuments = new DevExpress.XtraGrid.GridControl();
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocuments)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlDocuments);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(900, 500);
            this.layoutControl.TabIndex = 0;
            // 
            // shippingDocumentDtoBindingSource
            // 
            this.shippingDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // gridControlDocuments
            // 
            this.gridControlDocuments.DataSource = this.shippingDocumentDtoBindingSource;
            this.gridControlDocuments.MainView = this.documentsGridView;
            this.gridControlDocuments.Name = "gridControlDocuments";
            this.gridControlDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView});
            this.gridControlDocuments.TabIndex = 1;
            // 
            // documentsGridView
            // 
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNumber,
            this.gridColumnIssueDate,
            this.gridColumnOrderNumber,
            this.gridColumnStatus,
            this.gridColumnUserComment});
            this.documentsGridView.GridControl = this.gridControlDocuments;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsSelection.MultiSelect = true;
            // 
            // gridColumnNumber
            // 
            this.gridColumnNumber.Caption = "Number";
            this.gridColumnNumber.FieldName = "Number";
            this.gridColumnNumber.Name = "gridColumnNumber";
            this.gridColumnNumber.Visible = true;
            this.gridColumnNumber.VisibleIndex = 0;
            // 
            // gridColumnIssueDate
            // 
            this.gridColumnIssueDate.Caption = "Issue date";
            this.gridColumnIssueDate.FieldName = "IssueDate";
            this.gridColumnIssueDate.Name = "gridColumnIssueDate";
            this.gridColumnIssueDate.Visible = true;
            this.gridColumnIssueDate.VisibleIndex = 1;
            // 
            // gridColumnOrderNumber
            // 
            this.gridColumnOrderNumber.Caption = "Order";
            this.gridColumnOrderNumber.FieldName = "OrderNumber";
            this.gridColumnOrderNumber.Name = "gridColumnOrderNumber";
            this.gridColumnOrderNumber.Visible = true;
            this.gridColumnOrderNumber.VisibleIndex = 2;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Visible = true;
            this.gridColumnStatus.VisibleIndex = 3;
            // 
            // gridColumnUserComment
            // 
            this.gridColumnUserComment.Caption = "Comment";
            this.gridColumnUserComment.FieldName = "UserComment";
            this.gridColumnUserComment.Name = "gridColumnUserComment";
            this.gridColumnUserComment.Visible = true;
            this.gridColumnUserComment.VisibleIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocuments});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDocuments
            // 
            this.layoutControlItemDocuments.Control = this.gridControlDocuments;
            this.layoutControlItemDocuments.Name = "layoutControlItemDocuments";
            this.layoutControlItemDocuments.TextVisible = false;
            this.layoutControlItemDocuments.Size = new System.Drawing.Size(900, 460);
            // 
            // InteriorOutcomeDocumentCollectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "InteriorOutcomeDocumentCollectionView";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocuments)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource shippingDocumentDtoBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocuments;
    }
}
