namespace ZalmeMex.Views.Movement
{
    partial class MovementDocumentFilterEditView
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRefreshOnViewChange = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRefreshOnViewChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAvailableOnMobileDevices = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAvailableOnMobileDevices = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditIssueDateDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternalWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternalWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditAvailableOnMobileDevices);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateTo);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternalWarehouse);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 244);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 244);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // checkEditFetchAutomatically
            // 
            this.checkEditFetchAutomatically.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAutomatically", true));
            this.checkEditFetchAutomatically.Name = "checkEditFetchAutomatically";
            this.checkEditFetchAutomatically.Properties.Caption = "Fetch automatically";
            this.checkEditFetchAutomatically.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAutomatically
            // 
            this.layoutControlItemFetchAutomatically.Control = this.checkEditFetchAutomatically;
            this.layoutControlItemFetchAutomatically.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAutomatically.Name = "layoutControlItemFetchAutomatically";
            this.layoutControlItemFetchAutomatically.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAutomatically.TextVisible = false;
            // 
            // checkEditRefreshOnViewChange
            // 
            this.checkEditRefreshOnViewChange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RefreshOnViewChange", true));
            this.checkEditRefreshOnViewChange.Name = "checkEditRefreshOnViewChange";
            this.checkEditRefreshOnViewChange.Properties.Caption = "Refresh on view change";
            this.checkEditRefreshOnViewChange.StyleController = this.layoutControl;
            // 
            // layoutControlItemRefreshOnViewChange
            // 
            this.layoutControlItemRefreshOnViewChange.Control = this.checkEditRefreshOnViewChange;
            this.layoutControlItemRefreshOnViewChange.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemRefreshOnViewChange.Name = "layoutControlItemRefreshOnViewChange";
            this.layoutControlItemRefreshOnViewChange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRefreshOnViewChange.TextVisible = false;
            // 
            // checkEditAvailableOnMobileDevices
            // 
            this.checkEditAvailableOnMobileDevices.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AvailableOnMobileDevices", true));
            this.checkEditAvailableOnMobileDevices.Name = "checkEditAvailableOnMobileDevices";
            this.checkEditAvailableOnMobileDevices.Properties.Caption = "Available on mobile devices";
            this.checkEditAvailableOnMobileDevices.StyleController = this.layoutControl;
            // 
            // layoutControlItemAvailableOnMobileDevices
            // 
            this.layoutControlItemAvailableOnMobileDevices.Control = this.checkEditAvailableOnMobileDevices;
            this.layoutControlItemAvailableOnMobileDevices.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemAvailableOnMobileDevices.Name = "layoutControlItemAvailableOnMobileDevices";
            this.layoutControlItemAvailableOnMobileDevices.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAvailableOnMobileDevices.TextVisible = false;
            // 
            // lookUpEditIssueDateDateRange
            // 
            this.lookUpEditIssueDateDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateRange", true));
            this.lookUpEditIssueDateDateRange.Name = "lookUpEditIssueDateDateRange";
            this.lookUpEditIssueDateDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateRange
            // 
            this.layoutControlItemIssueDateDateRange.Control = this.lookUpEditIssueDateDateRange;
            this.layoutControlItemIssueDateDateRange.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemIssueDateDateRange.Name = "layoutControlItemIssueDateDateRange";
            this.layoutControlItemIssueDateDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateRange.Text = "Issue date date range";
            // 
            // dateEditIssueDateDateFrom
            // 
            this.dateEditIssueDateDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateFrom", true));
            this.dateEditIssueDateDateFrom.Name = "dateEditIssueDateDateFrom";
            this.dateEditIssueDateDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateFrom
            // 
            this.layoutControlItemIssueDateDateFrom.Control = this.dateEditIssueDateDateFrom;
            this.layoutControlItemIssueDateDateFrom.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemIssueDateDateFrom.Name = "layoutControlItemIssueDateDateFrom";
            this.layoutControlItemIssueDateDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateFrom.Text = "Issue date date from";
            // 
            // dateEditIssueDateDateTo
            // 
            this.dateEditIssueDateDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateTo", true));
            this.dateEditIssueDateDateTo.Name = "dateEditIssueDateDateTo";
            this.dateEditIssueDateDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateTo
            // 
            this.layoutControlItemIssueDateDateTo.Control = this.dateEditIssueDateDateTo;
            this.layoutControlItemIssueDateDateTo.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemIssueDateDateTo.Name = "layoutControlItemIssueDateDateTo";
            this.layoutControlItemIssueDateDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateTo.Text = "Issue date date to";
            // 
            // checkEditIncludeExternalWarehouse
            // 
            this.checkEditIncludeExternalWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeExternalWarehouse", true));
            this.checkEditIncludeExternalWarehouse.Name = "checkEditIncludeExternalWarehouse";
            this.checkEditIncludeExternalWarehouse.Properties.Caption = "Include external warehouse";
            this.checkEditIncludeExternalWarehouse.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeExternalWarehouse
            // 
            this.layoutControlItemIncludeExternalWarehouse.Control = this.checkEditIncludeExternalWarehouse;
            this.layoutControlItemIncludeExternalWarehouse.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemIncludeExternalWarehouse.Name = "layoutControlItemIncludeExternalWarehouse";
            this.layoutControlItemIncludeExternalWarehouse.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeExternalWarehouse.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemAvailableOnMobileDevices,
            this.layoutControlItemIssueDateDateRange,
            this.layoutControlItemIssueDateDateFrom,
            this.layoutControlItemIssueDateDateTo,
            this.layoutControlItemIncludeExternalWarehouse});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 224);
            this.layoutControlGroupGeneral.Text = "General";
            // 
            // checkEditFetchAttributes
            // 
            this.checkEditFetchAttributes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAttributes", true));
            this.checkEditFetchAttributes.Name = "checkEditFetchAttributes";
            this.checkEditFetchAttributes.Properties.Caption = "Fetch attributes";
            this.checkEditFetchAttributes.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAttributes
            // 
            this.layoutControlItemFetchAttributes.Control = this.checkEditFetchAttributes;
            this.layoutControlItemFetchAttributes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAttributes.Name = "layoutControlItemFetchAttributes";
            this.layoutControlItemFetchAttributes.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAttributes.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 68);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // MovementDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MovementDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 244);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAutomatically;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAutomatically;
        private DevExpress.XtraEditors.CheckEdit checkEditRefreshOnViewChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefreshOnViewChange;
        private DevExpress.XtraEditors.CheckEdit checkEditAvailableOnMobileDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAvailableOnMobileDevices;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateTo;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternalWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternalWarehouse;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
    }
}
