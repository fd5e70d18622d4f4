namespace ZalmeMex.Views.Courier
{
    partial class DhlConfigEditView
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
            this.layoutControlGroupConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditContent = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSapNumber = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSapNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditLabelType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemLabelType = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCourierOrder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCourierOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPickupTimeFrom = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPickupTimeFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPickupTimeTo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPickupTimeTo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSapNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSapNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeTo)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditUsername);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditContent);
            this.layoutControl.Controls.Add(this.spinEditSapNumber);
            this.layoutControl.Controls.Add(this.lookUpEditLabelType);
            this.layoutControl.Controls.Add(this.checkEditCourierOrder);
            this.layoutControl.Controls.Add(this.textEditPickupTimeFrom);
            this.layoutControl.Controls.Add(this.textEditPickupTimeTo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 322);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 322);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // textEditTrackingUrl
            // 
            this.textEditTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditTrackingUrl.Name = "textEditTrackingUrl";
            this.textEditTrackingUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemTrackingUrl
            // 
            this.layoutControlItemTrackingUrl.Control = this.textEditTrackingUrl;
            this.layoutControlItemTrackingUrl.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemTrackingUrl.Name = "layoutControlItemTrackingUrl";
            this.layoutControlItemTrackingUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTrackingUrl.Text = "Tracking url";
            // 
            // textEditUsername
            // 
            this.textEditUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Username", true));
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.StyleController = this.layoutControl;
            // 
            // layoutControlItemUsername
            // 
            this.layoutControlItemUsername.Control = this.textEditUsername;
            this.layoutControlItemUsername.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemUsername.Name = "layoutControlItemUsername";
            this.layoutControlItemUsername.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUsername.Text = "Username";
            // 
            // textEditPassword
            // 
            this.textEditPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Password", true));
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.StyleController = this.layoutControl;
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.textEditPassword;
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPassword.Text = "Password";
            // 
            // textEditContent
            // 
            this.textEditContent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Content", true));
            this.textEditContent.Name = "textEditContent";
            this.textEditContent.StyleController = this.layoutControl;
            // 
            // layoutControlItemContent
            // 
            this.layoutControlItemContent.Control = this.textEditContent;
            this.layoutControlItemContent.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemContent.Name = "layoutControlItemContent";
            this.layoutControlItemContent.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemContent.Text = "Content";
            // 
            // spinEditSapNumber
            // 
            this.spinEditSapNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SapNumber", true));
            this.spinEditSapNumber.Name = "spinEditSapNumber";
            this.spinEditSapNumber.StyleController = this.layoutControl;
            // 
            // layoutControlItemSapNumber
            // 
            this.layoutControlItemSapNumber.Control = this.spinEditSapNumber;
            this.layoutControlItemSapNumber.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemSapNumber.Name = "layoutControlItemSapNumber";
            this.layoutControlItemSapNumber.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSapNumber.Text = "Sap number";
            // 
            // lookUpEditLabelType
            // 
            this.lookUpEditLabelType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LabelType", true));
            this.lookUpEditLabelType.Name = "lookUpEditLabelType";
            this.lookUpEditLabelType.StyleController = this.layoutControl;
            // 
            // layoutControlItemLabelType
            // 
            this.layoutControlItemLabelType.Control = this.lookUpEditLabelType;
            this.layoutControlItemLabelType.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemLabelType.Name = "layoutControlItemLabelType";
            this.layoutControlItemLabelType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLabelType.Text = "Label type";
            // 
            // checkEditCourierOrder
            // 
            this.checkEditCourierOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CourierOrder", true));
            this.checkEditCourierOrder.Name = "checkEditCourierOrder";
            this.checkEditCourierOrder.Properties.Caption = "Courier order";
            this.checkEditCourierOrder.StyleController = this.layoutControl;
            // 
            // layoutControlItemCourierOrder
            // 
            this.layoutControlItemCourierOrder.Control = this.checkEditCourierOrder;
            this.layoutControlItemCourierOrder.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemCourierOrder.Name = "layoutControlItemCourierOrder";
            this.layoutControlItemCourierOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCourierOrder.TextVisible = false;
            // 
            // textEditPickupTimeFrom
            // 
            this.textEditPickupTimeFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PickupTimeFrom", true));
            this.textEditPickupTimeFrom.Name = "textEditPickupTimeFrom";
            this.textEditPickupTimeFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemPickupTimeFrom
            // 
            this.layoutControlItemPickupTimeFrom.Control = this.textEditPickupTimeFrom;
            this.layoutControlItemPickupTimeFrom.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemPickupTimeFrom.Name = "layoutControlItemPickupTimeFrom";
            this.layoutControlItemPickupTimeFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPickupTimeFrom.Text = "Pickup time from";
            // 
            // textEditPickupTimeTo
            // 
            this.textEditPickupTimeTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PickupTimeTo", true));
            this.textEditPickupTimeTo.Name = "textEditPickupTimeTo";
            this.textEditPickupTimeTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemPickupTimeTo
            // 
            this.layoutControlItemPickupTimeTo.Control = this.textEditPickupTimeTo;
            this.layoutControlItemPickupTimeTo.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemPickupTimeTo.Name = "layoutControlItemPickupTimeTo";
            this.layoutControlItemPickupTimeTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPickupTimeTo.Text = "Pickup time to";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemUsername,
            this.layoutControlItemPassword,
            this.layoutControlItemContent,
            this.layoutControlItemSapNumber,
            this.layoutControlItemLabelType,
            this.layoutControlItemCourierOrder,
            this.layoutControlItemPickupTimeFrom,
            this.layoutControlItemPickupTimeTo});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 302);
            this.layoutControlGroupConfig.Text = "DHL";
            // 
            // DhlConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "DhlConfigEditView";
            this.Size = new System.Drawing.Size(400, 322);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSapNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSapNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeTo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsername;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraEditors.TextEdit textEditContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContent;
        private DevExpress.XtraEditors.SpinEdit spinEditSapNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSapNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLabelType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelType;
        private DevExpress.XtraEditors.CheckEdit checkEditCourierOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourierOrder;
        private DevExpress.XtraEditors.TextEdit textEditPickupTimeFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPickupTimeFrom;
        private DevExpress.XtraEditors.TextEdit textEditPickupTimeTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPickupTimeTo;
    }
}
