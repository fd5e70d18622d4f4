namespace ZalmeMex.Views.Analysis.Shipping
{
    partial class ShippingAnalysisParameterEditView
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
            this.shippingAnalysisParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeInternal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeInternal = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternal = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternalOrders = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternalOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditCustomerDesiredSatisfaction = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemCustomerDesiredSatisfaction = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditAnalysisType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemAnalysisType = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderCycle = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderLeadTime = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderLeadTime = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAnalysisParametersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomerDesiredSatisfaction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerDesiredSatisfaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAnalysisType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnalysisType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderLeadTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderLeadTime)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.dateEditDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateTo);
            this.layoutControl.Controls.Add(this.checkEditIncludeInternal);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternal);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternalOrders);
            this.layoutControl.Controls.Add(this.spinEditCustomerDesiredSatisfaction);
            this.layoutControl.Controls.Add(this.lookUpEditAnalysisType);
            this.layoutControl.Controls.Add(this.spinEditOrderCycle);
            this.layoutControl.Controls.Add(this.spinEditOrderLeadTime);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 320);
            this.layoutControl.TabIndex = 0;
            // 
            // shippingAnalysisParametersBindingSource
            // 
            this.shippingAnalysisParametersBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport.ShippingAnalysisParametersDto);
            // 
            // dateEditDateFrom
            // 
            this.dateEditDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "DateFrom", true));
            this.dateEditDateFrom.Name = "dateEditDateFrom";
            this.dateEditDateFrom.StyleController = this.layoutControl;
            this.dateEditDateFrom.TabIndex = 1;
            // 
            // dateEditDateTo
            // 
            this.dateEditDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "DateTo", true));
            this.dateEditDateTo.Name = "dateEditDateTo";
            this.dateEditDateTo.StyleController = this.layoutControl;
            this.dateEditDateTo.TabIndex = 2;
            // 
            // checkEditIncludeInternal
            // 
            this.checkEditIncludeInternal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shippingAnalysisParametersBindingSource, "IncludeInternal", true));
            this.checkEditIncludeInternal.Name = "checkEditIncludeInternal";
            this.checkEditIncludeInternal.Text = "Include internal documents";
            this.checkEditIncludeInternal.StyleController = this.layoutControl;
            this.checkEditIncludeInternal.TabIndex = 3;
            // 
            // checkEditIncludeExternal
            // 
            this.checkEditIncludeExternal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shippingAnalysisParametersBindingSource, "IncludeExternal", true));
            this.checkEditIncludeExternal.Name = "checkEditIncludeExternal";
            this.checkEditIncludeExternal.Text = "Include external documents";
            this.checkEditIncludeExternal.StyleController = this.layoutControl;
            this.checkEditIncludeExternal.TabIndex = 4;
            // 
            // checkEditIncludeExternalOrders
            // 
            this.checkEditIncludeExternalOrders.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shippingAnalysisParametersBindingSource, "IncludeExternalOrders", true));
            this.checkEditIncludeExternalOrders.Name = "checkEditIncludeExternalOrders";
            this.checkEditIncludeExternalOrders.Text = "Include external orders";
            this.checkEditIncludeExternalOrders.StyleController = this.layoutControl;
            this.checkEditIncludeExternalOrders.TabIndex = 5;
            // 
            // spinEditCustomerDesiredSatisfaction
            // 
            this.spinEditCustomerDesiredSatisfaction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "CustomerDesiredSatisfaction", true));
            this.spinEditCustomerDesiredSatisfaction.Name = "spinEditCustomerDesiredSatisfaction";
            this.spinEditCustomerDesiredSatisfaction.StyleController = this.layoutControl;
            this.spinEditCustomerDesiredSatisfaction.TabIndex = 6;
            // 
            // lookUpEditAnalysisType
            // 
            this.lookUpEditAnalysisType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "AnalysisType", true));
            this.lookUpEditAnalysisType.Name = "lookUpEditAnalysisType";
            this.lookUpEditAnalysisType.Properties.NullText = "";
            this.lookUpEditAnalysisType.StyleController = this.layoutControl;
            this.lookUpEditAnalysisType.TabIndex = 7;
            // 
            // spinEditOrderCycle
            // 
            this.spinEditOrderCycle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "OrderCycle", true));
            this.spinEditOrderCycle.Name = "spinEditOrderCycle";
            this.spinEditOrderCycle.StyleController = this.layoutControl;
            this.spinEditOrderCycle.TabIndex = 8;
            // 
            // spinEditOrderLeadTime
            // 
            this.spinEditOrderLeadTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingAnalysisParametersBindingSource, "OrderLeadTime", true));
            this.spinEditOrderLeadTime.Name = "spinEditOrderLeadTime";
            this.spinEditOrderLeadTime.StyleController = this.layoutControl;
            this.spinEditOrderLeadTime.TabIndex = 9;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDateFrom,
            this.layoutControlItemDateTo,
            this.layoutControlItemIncludeInternal,
            this.layoutControlItemIncludeExternal,
            this.layoutControlItemIncludeExternalOrders,
            this.layoutControlItemCustomerDesiredSatisfaction,
            this.layoutControlItemAnalysisType,
            this.layoutControlItemOrderCycle,
            this.layoutControlItemOrderLeadTime});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDateFrom
            // 
            this.layoutControlItemDateFrom.Control = this.dateEditDateFrom;
            this.layoutControlItemDateFrom.Name = "layoutControlItemDateFrom";
            this.layoutControlItemDateFrom.Text = "Date from";
            // 
            // layoutControlItemDateTo
            // 
            this.layoutControlItemDateTo.Control = this.dateEditDateTo;
            this.layoutControlItemDateTo.Name = "layoutControlItemDateTo";
            this.layoutControlItemDateTo.Text = "Date to";
            // 
            // layoutControlItemIncludeInternal
            // 
            this.layoutControlItemIncludeInternal.Control = this.checkEditIncludeInternal;
            this.layoutControlItemIncludeInternal.Name = "layoutControlItemIncludeInternal";
            this.layoutControlItemIncludeInternal.TextVisible = false;
            // 
            // layoutControlItemIncludeExternal
            // 
            this.layoutControlItemIncludeExternal.Control = this.checkEditIncludeExternal;
            this.layoutControlItemIncludeExternal.Name = "layoutControlItemIncludeExternal";
            this.layoutControlItemIncludeExternal.TextVisible = false;
            // 
            // layoutControlItemIncludeExternalOrders
            // 
            this.layoutControlItemIncludeExternalOrders.Control = this.checkEditIncludeExternalOrders;
            this.layoutControlItemIncludeExternalOrders.Name = "layoutControlItemIncludeExternalOrders";
            this.layoutControlItemIncludeExternalOrders.TextVisible = false;
            // 
            // layoutControlItemCustomerDesiredSatisfaction
            // 
            this.layoutControlItemCustomerDesiredSatisfaction.Control = this.spinEditCustomerDesiredSatisfaction;
            this.layoutControlItemCustomerDesiredSatisfaction.Name = "layoutControlItemCustomerDesiredSatisfaction";
            this.layoutControlItemCustomerDesiredSatisfaction.Text = "Customer desired satisfaction";
            // 
            // layoutControlItemAnalysisType
            // 
            this.layoutControlItemAnalysisType.Control = this.lookUpEditAnalysisType;
            this.layoutControlItemAnalysisType.Name = "layoutControlItemAnalysisType";
            this.layoutControlItemAnalysisType.Text = "Analysis type";
            // 
            // layoutControlItemOrderCycle
            // 
            this.layoutControlItemOrderCycle.Control = this.spinEditOrderCycle;
            this.layoutControlItemOrderCycle.Name = "layoutControlItemOrderCycle";
            this.layoutControlItemOrderCycle.Text = "Order cycle";
            // 
            // layoutControlItemOrderLeadTime
            // 
            this.layoutControlItemOrderLeadTime.Control = this.spinEditOrderLeadTime;
            this.layoutControlItemOrderLeadTime.Name = "layoutControlItemOrderLeadTime";
            this.layoutControlItemOrderLeadTime.Text = "Order lead time";
            // 
            // ShippingAnalysisParameterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ShippingAnalysisParameterEditView";
            this.Size = new System.Drawing.Size(460, 320);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingAnalysisParametersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomerDesiredSatisfaction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerDesiredSatisfaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAnalysisType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnalysisType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderLeadTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderLeadTime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource shippingAnalysisParametersBindingSource;
        private DevExpress.XtraEditors.DateEdit dateEditDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateTo;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeInternal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeInternal;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternal;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternalOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternalOrders;
        private DevExpress.XtraEditors.SpinEdit spinEditCustomerDesiredSatisfaction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerDesiredSatisfaction;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAnalysisType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnalysisType;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderCycle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCycle;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderLeadTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderLeadTime;
    }
}
