namespace ZalmeMex.Views.Correction
{
    partial class CorrectionDocumentFilterEditView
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
            this.checkEditOnlyAvailableOnMobile = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOnlyAvailableOnMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditIssueDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchShippingDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchShippingDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDeliveryDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDeliveryDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchReceiver = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchReceiver = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyAvailableOnMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyAvailableOnMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDeliveryDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDeliveryDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditOnlyAvailableOnMobile);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchSupplier);
            this.layoutControl.Controls.Add(this.checkEditFetchShippingDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchDeliveryDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchReceiver);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchInvoice);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 322);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 322);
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
            // checkEditOnlyAvailableOnMobile
            // 
            this.checkEditOnlyAvailableOnMobile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "OnlyAvailableOnMobile", true));
            this.checkEditOnlyAvailableOnMobile.Name = "checkEditOnlyAvailableOnMobile";
            this.checkEditOnlyAvailableOnMobile.Properties.Caption = "Only available on mobile";
            this.checkEditOnlyAvailableOnMobile.StyleController = this.layoutControl;
            // 
            // layoutControlItemOnlyAvailableOnMobile
            // 
            this.layoutControlItemOnlyAvailableOnMobile.Control = this.checkEditOnlyAvailableOnMobile;
            this.layoutControlItemOnlyAvailableOnMobile.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemOnlyAvailableOnMobile.Name = "layoutControlItemOnlyAvailableOnMobile";
            this.layoutControlItemOnlyAvailableOnMobile.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOnlyAvailableOnMobile.TextVisible = false;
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
            this.layoutControlItemIssueDateFilterDateRange.Location = new System.Drawing.Point(0, 78);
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
            this.layoutControlItemIssueDateFilterDateFrom.Location = new System.Drawing.Point(0, 104);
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
            this.layoutControlItemIssueDateFilterDateTo.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemIssueDateFilterDateTo.Name = "layoutControlItemIssueDateFilterDateTo";
            this.layoutControlItemIssueDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateTo.Text = "Issue date filter date to";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemOnlyAvailableOnMobile,
            this.layoutControlItemIssueDateFilterDateRange,
            this.layoutControlItemIssueDateFilterDateFrom,
            this.layoutControlItemIssueDateFilterDateTo});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 198);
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
            // checkEditFetchSupplier
            // 
            this.checkEditFetchSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchSupplier", true));
            this.checkEditFetchSupplier.Name = "checkEditFetchSupplier";
            this.checkEditFetchSupplier.Properties.Caption = "Fetch supplier";
            this.checkEditFetchSupplier.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchSupplier
            // 
            this.layoutControlItemFetchSupplier.Control = this.checkEditFetchSupplier;
            this.layoutControlItemFetchSupplier.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchSupplier.Name = "layoutControlItemFetchSupplier";
            this.layoutControlItemFetchSupplier.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSupplier.TextVisible = false;
            // 
            // checkEditFetchShippingDocument
            // 
            this.checkEditFetchShippingDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchShippingDocument", true));
            this.checkEditFetchShippingDocument.Name = "checkEditFetchShippingDocument";
            this.checkEditFetchShippingDocument.Properties.Caption = "Fetch shipping document";
            this.checkEditFetchShippingDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchShippingDocument
            // 
            this.layoutControlItemFetchShippingDocument.Control = this.checkEditFetchShippingDocument;
            this.layoutControlItemFetchShippingDocument.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchShippingDocument.Name = "layoutControlItemFetchShippingDocument";
            this.layoutControlItemFetchShippingDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchShippingDocument.TextVisible = false;
            // 
            // checkEditFetchDeliveryDocument
            // 
            this.checkEditFetchDeliveryDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDeliveryDocument", true));
            this.checkEditFetchDeliveryDocument.Name = "checkEditFetchDeliveryDocument";
            this.checkEditFetchDeliveryDocument.Properties.Caption = "Fetch delivery document";
            this.checkEditFetchDeliveryDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDeliveryDocument
            // 
            this.layoutControlItemFetchDeliveryDocument.Control = this.checkEditFetchDeliveryDocument;
            this.layoutControlItemFetchDeliveryDocument.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchDeliveryDocument.Name = "layoutControlItemFetchDeliveryDocument";
            this.layoutControlItemFetchDeliveryDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDeliveryDocument.TextVisible = false;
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
            this.layoutControlItemFetchReceiver.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchReceiver.Name = "layoutControlItemFetchReceiver";
            this.layoutControlItemFetchReceiver.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchReceiver.TextVisible = false;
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
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
            // 
            // checkEditFetchInvoice
            // 
            this.checkEditFetchInvoice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchInvoice", true));
            this.checkEditFetchInvoice.Name = "checkEditFetchInvoice";
            this.checkEditFetchInvoice.Properties.Caption = "Fetch invoice";
            this.checkEditFetchInvoice.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchInvoice
            // 
            this.layoutControlItemFetchInvoice.Control = this.checkEditFetchInvoice;
            this.layoutControlItemFetchInvoice.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchInvoice.Name = "layoutControlItemFetchInvoice";
            this.layoutControlItemFetchInvoice.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchInvoice.TextVisible = false;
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
            this.layoutControlItemFetchRecipient.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchRecipient.Name = "layoutControlItemFetchRecipient";
            this.layoutControlItemFetchRecipient.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRecipient.TextVisible = false;
            // 
            // checkEditFetchOwner
            // 
            this.checkEditFetchOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchOwner", true));
            this.checkEditFetchOwner.Name = "checkEditFetchOwner";
            this.checkEditFetchOwner.Properties.Caption = "Fetch owner";
            this.checkEditFetchOwner.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchOwner
            // 
            this.layoutControlItemFetchOwner.Control = this.checkEditFetchOwner;
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchSupplier,
            this.layoutControlItemFetchShippingDocument,
            this.layoutControlItemFetchDeliveryDocument,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchReceiver,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchInvoice,
            this.layoutControlItemFetchRecipient,
            this.layoutControlItemFetchOwner});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 302);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // CorrectionDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CorrectionDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 322);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyAvailableOnMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyAvailableOnMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDeliveryDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDeliveryDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyAvailableOnMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOnlyAvailableOnMobile;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSupplier;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchShippingDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchShippingDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDeliveryDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDeliveryDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchReceiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchReceiver;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
    }
}
