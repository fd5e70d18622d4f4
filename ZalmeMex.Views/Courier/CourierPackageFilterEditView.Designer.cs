namespace ZalmeMex.Views.Courier
{
    partial class CourierPackageFilterEditView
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
            this.lookUpEditDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDocument = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierPackageFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchDocument);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 192);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 192);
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
            // lookUpEditDateFilterDateRange
            // 
            this.lookUpEditDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateRange", true));
            this.lookUpEditDateFilterDateRange.Name = "lookUpEditDateFilterDateRange";
            this.lookUpEditDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateRange
            // 
            this.layoutControlItemDateFilterDateRange.Control = this.lookUpEditDateFilterDateRange;
            this.layoutControlItemDateFilterDateRange.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemDateFilterDateRange.Name = "layoutControlItemDateFilterDateRange";
            this.layoutControlItemDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateRange.Text = "Date filter date range";
            // 
            // dateEditDateFilterDateFrom
            // 
            this.dateEditDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateFrom", true));
            this.dateEditDateFilterDateFrom.Name = "dateEditDateFilterDateFrom";
            this.dateEditDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateFrom
            // 
            this.layoutControlItemDateFilterDateFrom.Control = this.dateEditDateFilterDateFrom;
            this.layoutControlItemDateFilterDateFrom.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemDateFilterDateFrom.Name = "layoutControlItemDateFilterDateFrom";
            this.layoutControlItemDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateFrom.Text = "Date filter date from";
            // 
            // dateEditDateFilterDateTo
            // 
            this.dateEditDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateTo", true));
            this.dateEditDateFilterDateTo.Name = "dateEditDateFilterDateTo";
            this.dateEditDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateTo
            // 
            this.layoutControlItemDateFilterDateTo.Control = this.dateEditDateFilterDateTo;
            this.layoutControlItemDateFilterDateTo.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemDateFilterDateTo.Name = "layoutControlItemDateFilterDateTo";
            this.layoutControlItemDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateTo.Text = "Date filter date to";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemDateFilterDateRange,
            this.layoutControlItemDateFilterDateFrom,
            this.layoutControlItemDateFilterDateTo});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 172);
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
            // checkEditFetchDocument
            // 
            this.checkEditFetchDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDocument", true));
            this.checkEditFetchDocument.Name = "checkEditFetchDocument";
            this.checkEditFetchDocument.Properties.Caption = "Fetch document";
            this.checkEditFetchDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDocument
            // 
            this.layoutControlItemFetchDocument.Control = this.checkEditFetchDocument;
            this.layoutControlItemFetchDocument.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchDocument.Name = "layoutControlItemFetchDocument";
            this.layoutControlItemFetchDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDocument.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchDocument});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 94);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // CourierPackageFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CourierPackageFilterEditView";
            this.Size = new System.Drawing.Size(780, 192);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocument)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDocument;
    }
}
