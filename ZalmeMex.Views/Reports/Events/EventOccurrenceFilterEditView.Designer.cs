namespace ZalmeMex.Views.Reports.Events
{
    partial class EventOccurrenceFilterEditView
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
            this.checkEditFetchMaterialBefore = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMaterialBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMaterialAfter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMaterialAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPlaceBefore = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPlaceBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPlaceAfter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPlaceAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.EventService.EventOccurrenceFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchMaterialBefore);
            this.layoutControl.Controls.Add(this.checkEditFetchMaterialAfter);
            this.layoutControl.Controls.Add(this.checkEditFetchPlaceBefore);
            this.layoutControl.Controls.Add(this.checkEditFetchPlaceAfter);
            this.layoutControl.Controls.Add(this.checkEditFetchSupplier);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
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
            // checkEditFetchMaterialBefore
            // 
            this.checkEditFetchMaterialBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMaterialBefore", true));
            this.checkEditFetchMaterialBefore.Name = "checkEditFetchMaterialBefore";
            this.checkEditFetchMaterialBefore.Properties.Caption = "Fetch material before";
            this.checkEditFetchMaterialBefore.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMaterialBefore
            // 
            this.layoutControlItemFetchMaterialBefore.Control = this.checkEditFetchMaterialBefore;
            this.layoutControlItemFetchMaterialBefore.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchMaterialBefore.Name = "layoutControlItemFetchMaterialBefore";
            this.layoutControlItemFetchMaterialBefore.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMaterialBefore.TextVisible = false;
            // 
            // checkEditFetchMaterialAfter
            // 
            this.checkEditFetchMaterialAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMaterialAfter", true));
            this.checkEditFetchMaterialAfter.Name = "checkEditFetchMaterialAfter";
            this.checkEditFetchMaterialAfter.Properties.Caption = "Fetch material after";
            this.checkEditFetchMaterialAfter.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMaterialAfter
            // 
            this.layoutControlItemFetchMaterialAfter.Control = this.checkEditFetchMaterialAfter;
            this.layoutControlItemFetchMaterialAfter.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchMaterialAfter.Name = "layoutControlItemFetchMaterialAfter";
            this.layoutControlItemFetchMaterialAfter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMaterialAfter.TextVisible = false;
            // 
            // checkEditFetchPlaceBefore
            // 
            this.checkEditFetchPlaceBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPlaceBefore", true));
            this.checkEditFetchPlaceBefore.Name = "checkEditFetchPlaceBefore";
            this.checkEditFetchPlaceBefore.Properties.Caption = "Fetch place before";
            this.checkEditFetchPlaceBefore.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPlaceBefore
            // 
            this.layoutControlItemFetchPlaceBefore.Control = this.checkEditFetchPlaceBefore;
            this.layoutControlItemFetchPlaceBefore.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchPlaceBefore.Name = "layoutControlItemFetchPlaceBefore";
            this.layoutControlItemFetchPlaceBefore.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPlaceBefore.TextVisible = false;
            // 
            // checkEditFetchPlaceAfter
            // 
            this.checkEditFetchPlaceAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPlaceAfter", true));
            this.checkEditFetchPlaceAfter.Name = "checkEditFetchPlaceAfter";
            this.checkEditFetchPlaceAfter.Properties.Caption = "Fetch place after";
            this.checkEditFetchPlaceAfter.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPlaceAfter
            // 
            this.layoutControlItemFetchPlaceAfter.Control = this.checkEditFetchPlaceAfter;
            this.layoutControlItemFetchPlaceAfter.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchPlaceAfter.Name = "layoutControlItemFetchPlaceAfter";
            this.layoutControlItemFetchPlaceAfter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPlaceAfter.TextVisible = false;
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
            this.layoutControlItemFetchSupplier.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchSupplier.Name = "layoutControlItemFetchSupplier";
            this.layoutControlItemFetchSupplier.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSupplier.TextVisible = false;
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
            this.layoutControlItemFetchRecipient.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchRecipient.Name = "layoutControlItemFetchRecipient";
            this.layoutControlItemFetchRecipient.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRecipient.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchMaterialBefore,
            this.layoutControlItemFetchMaterialAfter,
            this.layoutControlItemFetchPlaceBefore,
            this.layoutControlItemFetchPlaceAfter,
            this.layoutControlItemFetchSupplier,
            this.layoutControlItemFetchRecipient});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 224);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // EventOccurrenceFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "EventOccurrenceFilterEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMaterialBefore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMaterialBefore;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMaterialAfter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMaterialAfter;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPlaceBefore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPlaceBefore;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPlaceAfter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPlaceAfter;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSupplier;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
    }
}
