namespace ZalmeMex.Views.Settings
{
    partial class WorkerConfigEditView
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
            this.layoutControlGroupWorker = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRunAsService = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRunAsService = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditThreadSleepTime = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemThreadSleepTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditServiceHostName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemServiceHostName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogMaxCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogMaxCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogTruncateItems = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogTruncateItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditExitServiceCycles = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemExitServiceCycles = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWorker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRunAsService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunAsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThreadSleepTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThreadSleepTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiceHostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceHostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogMaxCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogMaxCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogTruncateItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogTruncateItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExitServiceCycles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitServiceCycles)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Worker.WorkerConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.checkEditEnabled);
            this.layoutControl.Controls.Add(this.checkEditRunAsService);
            this.layoutControl.Controls.Add(this.spinEditThreadSleepTime);
            this.layoutControl.Controls.Add(this.textEditServiceHostName);
            this.layoutControl.Controls.Add(this.spinEditLogMaxCount);
            this.layoutControl.Controls.Add(this.spinEditLogTruncateItems);
            this.layoutControl.Controls.Add(this.spinEditExitServiceCycles);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 270);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupWorker});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 270);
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
            // checkEditEnabled
            // 
            this.checkEditEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Enabled", true));
            this.checkEditEnabled.Name = "checkEditEnabled";
            this.checkEditEnabled.Properties.Caption = "Enabled";
            this.checkEditEnabled.StyleController = this.layoutControl;
            // 
            // layoutControlItemEnabled
            // 
            this.layoutControlItemEnabled.Control = this.checkEditEnabled;
            this.layoutControlItemEnabled.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemEnabled.Name = "layoutControlItemEnabled";
            this.layoutControlItemEnabled.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemEnabled.TextVisible = false;
            // 
            // checkEditRunAsService
            // 
            this.checkEditRunAsService.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RunAsService", true));
            this.checkEditRunAsService.Name = "checkEditRunAsService";
            this.checkEditRunAsService.Properties.Caption = "Run as service";
            this.checkEditRunAsService.StyleController = this.layoutControl;
            // 
            // layoutControlItemRunAsService
            // 
            this.layoutControlItemRunAsService.Control = this.checkEditRunAsService;
            this.layoutControlItemRunAsService.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemRunAsService.Name = "layoutControlItemRunAsService";
            this.layoutControlItemRunAsService.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRunAsService.TextVisible = false;
            // 
            // spinEditThreadSleepTime
            // 
            this.spinEditThreadSleepTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ThreadSleepTime", true));
            this.spinEditThreadSleepTime.Name = "spinEditThreadSleepTime";
            this.spinEditThreadSleepTime.StyleController = this.layoutControl;
            // 
            // layoutControlItemThreadSleepTime
            // 
            this.layoutControlItemThreadSleepTime.Control = this.spinEditThreadSleepTime;
            this.layoutControlItemThreadSleepTime.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemThreadSleepTime.Name = "layoutControlItemThreadSleepTime";
            this.layoutControlItemThreadSleepTime.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemThreadSleepTime.Text = "Thread sleep time";
            // 
            // textEditServiceHostName
            // 
            this.textEditServiceHostName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceHostName", true));
            this.textEditServiceHostName.Name = "textEditServiceHostName";
            this.textEditServiceHostName.StyleController = this.layoutControl;
            // 
            // layoutControlItemServiceHostName
            // 
            this.layoutControlItemServiceHostName.Control = this.textEditServiceHostName;
            this.layoutControlItemServiceHostName.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemServiceHostName.Name = "layoutControlItemServiceHostName";
            this.layoutControlItemServiceHostName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemServiceHostName.Text = "Service host name";
            // 
            // spinEditLogMaxCount
            // 
            this.spinEditLogMaxCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LogMaxCount", true));
            this.spinEditLogMaxCount.Name = "spinEditLogMaxCount";
            this.spinEditLogMaxCount.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogMaxCount
            // 
            this.layoutControlItemLogMaxCount.Control = this.spinEditLogMaxCount;
            this.layoutControlItemLogMaxCount.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemLogMaxCount.Name = "layoutControlItemLogMaxCount";
            this.layoutControlItemLogMaxCount.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogMaxCount.Text = "Log max count";
            // 
            // spinEditLogTruncateItems
            // 
            this.spinEditLogTruncateItems.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LogTruncateItems", true));
            this.spinEditLogTruncateItems.Name = "spinEditLogTruncateItems";
            this.spinEditLogTruncateItems.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogTruncateItems
            // 
            this.layoutControlItemLogTruncateItems.Control = this.spinEditLogTruncateItems;
            this.layoutControlItemLogTruncateItems.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemLogTruncateItems.Name = "layoutControlItemLogTruncateItems";
            this.layoutControlItemLogTruncateItems.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogTruncateItems.Text = "Log truncate items";
            // 
            // spinEditExitServiceCycles
            // 
            this.spinEditExitServiceCycles.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExitServiceCycles", true));
            this.spinEditExitServiceCycles.Name = "spinEditExitServiceCycles";
            this.spinEditExitServiceCycles.StyleController = this.layoutControl;
            // 
            // layoutControlItemExitServiceCycles
            // 
            this.layoutControlItemExitServiceCycles.Control = this.spinEditExitServiceCycles;
            this.layoutControlItemExitServiceCycles.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemExitServiceCycles.Name = "layoutControlItemExitServiceCycles";
            this.layoutControlItemExitServiceCycles.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemExitServiceCycles.Text = "Exit service cycles";
            // 
            // layoutControlGroupWorker
            // 
            this.layoutControlGroupWorker.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemEnabled,
            this.layoutControlItemRunAsService,
            this.layoutControlItemThreadSleepTime,
            this.layoutControlItemServiceHostName,
            this.layoutControlItemLogMaxCount,
            this.layoutControlItemLogTruncateItems,
            this.layoutControlItemExitServiceCycles});
            this.layoutControlGroupWorker.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWorker.Name = "layoutControlGroupWorker";
            this.layoutControlGroupWorker.Size = new System.Drawing.Size(380, 250);
            this.layoutControlGroupWorker.Text = ZalmeMex.Resources.Captions.TaskScheduler;
            // 
            // WorkerConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "WorkerConfigEditView";
            this.Size = new System.Drawing.Size(400, 270);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWorker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRunAsService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunAsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditThreadSleepTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThreadSleepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiceHostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceHostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogMaxCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogMaxCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogTruncateItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogTruncateItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExitServiceCycles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitServiceCycles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWorker;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.CheckEdit checkEditEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnabled;
        private DevExpress.XtraEditors.CheckEdit checkEditRunAsService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRunAsService;
        private DevExpress.XtraEditors.SpinEdit spinEditThreadSleepTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemThreadSleepTime;
        private DevExpress.XtraEditors.TextEdit textEditServiceHostName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceHostName;
        private DevExpress.XtraEditors.SpinEdit spinEditLogMaxCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogMaxCount;
        private DevExpress.XtraEditors.SpinEdit spinEditLogTruncateItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogTruncateItems;
        private DevExpress.XtraEditors.SpinEdit spinEditExitServiceCycles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExitServiceCycles;
    }
}
