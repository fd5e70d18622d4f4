namespace ZalmeMex.Views.Shipping
{
    partial class ShippingPositionsDialogView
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
            this.shippingDocumentPositionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlPositions = new DevExpress.XtraGrid.GridControl();
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPositionsShippingDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsShippingDocumentIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemPositions = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentPositionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlPositions);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(860, 432);
            this.layoutControl.TabIndex = 0;
            // 
            // shippingDocumentPositionBindingSource
            // 
            this.shippingDocumentPositionBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto);
            // 
            // gridControlPositions
            // 
            this.gridControlPositions.DataSource = this.shippingDocumentPositionBindingSource;
            this.gridControlPositions.MainView = this.gridViewPositions;
            this.gridControlPositions.Name = "gridControlPositions";
            this.gridControlPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            this.gridControlPositions.TabIndex = 1;
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPositionsShippingDocumentNumber,
            this.gridColumnPositionsShippingDocumentIssueDate,
            this.gridColumnPositionsMaterialReference,
            this.gridColumnPositionsMaterialName,
            this.gridColumnPositionsQuantity,
            this.gridColumnPositionsUnitDescription,
            this.gridColumnPositionsNetUnitPrice,
            this.gridColumnPositionsStatus,
            this.gridColumnPositionsUserComment});
            this.gridViewPositions.GridControl = this.gridControlPositions;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.Editable = false;
            // 
            // gridColumnPositionsShippingDocumentNumber
            // 
            this.gridColumnPositionsShippingDocumentNumber.Caption = "Document";
            this.gridColumnPositionsShippingDocumentNumber.FieldName = "ShippingDocument.Number";
            this.gridColumnPositionsShippingDocumentNumber.Name = "gridColumnPositionsShippingDocumentNumber";
            this.gridColumnPositionsShippingDocumentNumber.Visible = true;
            this.gridColumnPositionsShippingDocumentNumber.VisibleIndex = 0;
            // 
            // gridColumnPositionsShippingDocumentIssueDate
            // 
            this.gridColumnPositionsShippingDocumentIssueDate.Caption = "Issue date";
            this.gridColumnPositionsShippingDocumentIssueDate.FieldName = "ShippingDocument.IssueDate";
            this.gridColumnPositionsShippingDocumentIssueDate.Name = "gridColumnPositionsShippingDocumentIssueDate";
            this.gridColumnPositionsShippingDocumentIssueDate.Visible = true;
            this.gridColumnPositionsShippingDocumentIssueDate.VisibleIndex = 1;
            // 
            // gridColumnPositionsMaterialReference
            // 
            this.gridColumnPositionsMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnPositionsMaterialReference.FieldName = "Material.Reference";
            this.gridColumnPositionsMaterialReference.Name = "gridColumnPositionsMaterialReference";
            this.gridColumnPositionsMaterialReference.Visible = true;
            this.gridColumnPositionsMaterialReference.VisibleIndex = 2;
            // 
            // gridColumnPositionsMaterialName
            // 
            this.gridColumnPositionsMaterialName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnPositionsMaterialName.FieldName = "Material.Name";
            this.gridColumnPositionsMaterialName.Name = "gridColumnPositionsMaterialName";
            this.gridColumnPositionsMaterialName.Visible = true;
            this.gridColumnPositionsMaterialName.VisibleIndex = 3;
            // 
            // gridColumnPositionsQuantity
            // 
            this.gridColumnPositionsQuantity.Caption = "Quantity";
            this.gridColumnPositionsQuantity.FieldName = "Quantity";
            this.gridColumnPositionsQuantity.Name = "gridColumnPositionsQuantity";
            this.gridColumnPositionsQuantity.Visible = true;
            this.gridColumnPositionsQuantity.VisibleIndex = 4;
            // 
            // gridColumnPositionsUnitDescription
            // 
            this.gridColumnPositionsUnitDescription.Caption = "Unit";
            this.gridColumnPositionsUnitDescription.FieldName = "Unit.Description";
            this.gridColumnPositionsUnitDescription.Name = "gridColumnPositionsUnitDescription";
            this.gridColumnPositionsUnitDescription.Visible = true;
            this.gridColumnPositionsUnitDescription.VisibleIndex = 5;
            // 
            // gridColumnPositionsNetUnitPrice
            // 
            this.gridColumnPositionsNetUnitPrice.Caption = "Net unit price";
            this.gridColumnPositionsNetUnitPrice.FieldName = "NetUnitPrice";
            this.gridColumnPositionsNetUnitPrice.Name = "gridColumnPositionsNetUnitPrice";
            this.gridColumnPositionsNetUnitPrice.Visible = true;
            this.gridColumnPositionsNetUnitPrice.VisibleIndex = 6;
            // 
            // gridColumnPositionsStatus
            // 
            this.gridColumnPositionsStatus.Caption = "Status";
            this.gridColumnPositionsStatus.FieldName = "Status";
            this.gridColumnPositionsStatus.Name = "gridColumnPositionsStatus";
            this.gridColumnPositionsStatus.Visible = true;
            this.gridColumnPositionsStatus.VisibleIndex = 7;
            // 
            // gridColumnPositionsUserComment
            // 
            this.gridColumnPositionsUserComment.Caption = "Comment";
            this.gridColumnPositionsUserComment.FieldName = "UserComment";
            this.gridColumnPositionsUserComment.Name = "gridColumnPositionsUserComment";
            this.gridColumnPositionsUserComment.Visible = true;
            this.gridColumnPositionsUserComment.VisibleIndex = 8;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPositions});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemPositions
            // 
            this.layoutControlItemPositions.Control = this.gridControlPositions;
            this.layoutControlItemPositions.Name = "layoutControlItemPositions";
            this.layoutControlItemPositions.TextVisible = false;
            this.layoutControlItemPositions.Size = new System.Drawing.Size(860, 400);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 432);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(860, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(644, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Ok;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(750, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ShippingPositionsDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "ShippingPositionsDialogView";
            this.Text = "Shipping positions";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentPositionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource shippingDocumentPositionBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsShippingDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsShippingDocumentIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsUnitDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsUserComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPositions;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
