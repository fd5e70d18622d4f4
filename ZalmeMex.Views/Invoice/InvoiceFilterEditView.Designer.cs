namespace ZalmeMex.Views.Invoice
{
    partial class InvoiceFilterEditView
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
            this.lookUpEditIssueDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNumberFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNumberFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchReceiver = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchReceiver = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchToFiscalReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchToFiscalReceipt = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchProformaParent = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchProformaParent = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchToFiscalReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchToFiscalReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProformaParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProformaParent)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateTo);
            this.layoutControl.Controls.Add(this.textEditNumberFilter);
            this.layoutControl.Controls.Add(this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
            this.layoutControl.Controls.Add(this.checkEditFetchReceiver);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchToFiscalReceipt);
            this.layoutControl.Controls.Add(this.checkEditFetchProformaParent);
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
            // lookUpEditIssueDateFilterDateRange
            // 
            this.lookUpEditIssueDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateRange", true));
            this.lookUpEditIssueDateFilterDateRange.Name = "lookUpEditIssueDateFilterDateRange";
            this.lookUpEditIssueDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateRange
            // 
            this.layoutControlItemIssueDateFilterDateRange.Control = this.lookUpEditIssueDateFilterDateRange;
            this.layoutControlItemIssueDateFilterDateRange.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemIssueDateFilterDateRange.Name = "layoutControlItemIssueDateFilterDateRange";
            this.layoutControlItemIssueDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateRange.Text = "Issue date filter date range";
            // 
            // dateEditIssueDateFilterDateFrom
            // 
            this.dateEditIssueDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateFrom", true));
            this.dateEditIssueDateFilterDateFrom.Name = "dateEditIssueDateFilterDateFrom";
            this.dateEditIssueDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateFrom
            // 
            this.layoutControlItemIssueDateFilterDateFrom.Control = this.dateEditIssueDateFilterDateFrom;
            this.layoutControlItemIssueDateFilterDateFrom.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemIssueDateFilterDateFrom.Name = "layoutControlItemIssueDateFilterDateFrom";
            this.layoutControlItemIssueDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateFrom.Text = "Issue date filter date from";
            // 
            // dateEditIssueDateFilterDateTo
            // 
            this.dateEditIssueDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateTo", true));
            this.dateEditIssueDateFilterDateTo.Name = "dateEditIssueDateFilterDateTo";
            this.dateEditIssueDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateTo
            // 
            this.layoutControlItemIssueDateFilterDateTo.Control = this.dateEditIssueDateFilterDateTo;
            this.layoutControlItemIssueDateFilterDateTo.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemIssueDateFilterDateTo.Name = "layoutControlItemIssueDateFilterDateTo";
            this.layoutControlItemIssueDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateTo.Text = "Issue date filter date to";
            // 
            // textEditNumberFilter
            // 
            this.textEditNumberFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NumberFilter", true));
            this.textEditNumberFilter.Name = "textEditNumberFilter";
            this.textEditNumberFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemNumberFilter
            // 
            this.layoutControlItemNumberFilter.Control = this.textEditNumberFilter;
            this.layoutControlItemNumberFilter.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemNumberFilter.Name = "layoutControlItemNumberFilter";
            this.layoutControlItemNumberFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNumberFilter.Text = "Number filter";
            // 
            // checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued
            // 
            this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RejectProformaInvoicesWhereTheFinalInvoiceWasIssued", true));
            this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Name = "checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued";
            this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Properties.Caption = "Reject proforma invoices where the final invoice was issued";
            this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.StyleController = this.layoutControl;
            // 
            // layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued
            // 
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Control = this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued;
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Name = "layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued";
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIssueDateFilterDateRange,
            this.layoutControlItemIssueDateFilterDateFrom,
            this.layoutControlItemIssueDateFilterDateTo,
            this.layoutControlItemNumberFilter,
            this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued});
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
            // checkEditFetchCurrency
            // 
            this.checkEditFetchCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCurrency", true));
            this.checkEditFetchCurrency.Name = "checkEditFetchCurrency";
            this.checkEditFetchCurrency.Properties.Caption = "Fetch currency";
            this.checkEditFetchCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCurrency
            // 
            this.layoutControlItemFetchCurrency.Control = this.checkEditFetchCurrency;
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
            // 
            // checkEditFetchRecipient
            // 
            this.checkEditFetchRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchRecipient", true));
            this.checkEditFetchRecipient.Name = "checkEditFetchRecipient";
            this.checkEditFetchRecipient.Properties.Caption = "Fetch recipient";
            this.checkEditFetchRecipient.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchRecipient
            // 
            this.layoutControlItemFetchRecipient.Control = this.checkEditFetchRecipient;
            this.layoutControlItemFetchRecipient.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchRecipient.Name = "layoutControlItemFetchRecipient";
            this.layoutControlItemFetchRecipient.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRecipient.TextVisible = false;
            // 
            // checkEditFetchReceiver
            // 
            this.checkEditFetchReceiver.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchReceiver", true));
            this.checkEditFetchReceiver.Name = "checkEditFetchReceiver";
            this.checkEditFetchReceiver.Properties.Caption = "Fetch receiver";
            this.checkEditFetchReceiver.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchReceiver
            // 
            this.layoutControlItemFetchReceiver.Control = this.checkEditFetchReceiver;
            this.layoutControlItemFetchReceiver.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchReceiver.Name = "layoutControlItemFetchReceiver";
            this.layoutControlItemFetchReceiver.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchReceiver.TextVisible = false;
            // 
            // checkEditFetchCreator
            // 
            this.checkEditFetchCreator.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCreator", true));
            this.checkEditFetchCreator.Name = "checkEditFetchCreator";
            this.checkEditFetchCreator.Properties.Caption = "Fetch creator";
            this.checkEditFetchCreator.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCreator
            // 
            this.layoutControlItemFetchCreator.Control = this.checkEditFetchCreator;
            this.layoutControlItemFetchCreator.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchCreator.Name = "layoutControlItemFetchCreator";
            this.layoutControlItemFetchCreator.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCreator.TextVisible = false;
            // 
            // checkEditFetchToFiscalReceipt
            // 
            this.checkEditFetchToFiscalReceipt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchToFiscalReceipt", true));
            this.checkEditFetchToFiscalReceipt.Name = "checkEditFetchToFiscalReceipt";
            this.checkEditFetchToFiscalReceipt.Properties.Caption = "Fetch to fiscal receipt";
            this.checkEditFetchToFiscalReceipt.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchToFiscalReceipt
            // 
            this.layoutControlItemFetchToFiscalReceipt.Control = this.checkEditFetchToFiscalReceipt;
            this.layoutControlItemFetchToFiscalReceipt.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchToFiscalReceipt.Name = "layoutControlItemFetchToFiscalReceipt";
            this.layoutControlItemFetchToFiscalReceipt.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchToFiscalReceipt.TextVisible = false;
            // 
            // checkEditFetchProformaParent
            // 
            this.checkEditFetchProformaParent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchProformaParent", true));
            this.checkEditFetchProformaParent.Name = "checkEditFetchProformaParent";
            this.checkEditFetchProformaParent.Properties.Caption = "Fetch proforma parent";
            this.checkEditFetchProformaParent.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchProformaParent
            // 
            this.layoutControlItemFetchProformaParent.Control = this.checkEditFetchProformaParent;
            this.layoutControlItemFetchProformaParent.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchProformaParent.Name = "layoutControlItemFetchProformaParent";
            this.layoutControlItemFetchProformaParent.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchProformaParent.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchRecipient,
            this.layoutControlItemFetchReceiver,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchToFiscalReceipt,
            this.layoutControlItemFetchProformaParent});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 224);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // InvoiceFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "InvoiceFilterEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchToFiscalReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchToFiscalReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProformaParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProformaParent)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateTo;
        private DevExpress.XtraEditors.TextEdit textEditNumberFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberFilter;
        private DevExpress.XtraEditors.CheckEdit checkEditRejectProformaInvoicesWhereTheFinalInvoiceWasIssued;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRejectProformaInvoicesWhereTheFinalInvoiceWasIssued;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchReceiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchReceiver;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchToFiscalReceipt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchToFiscalReceipt;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchProformaParent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchProformaParent;
    }
}
