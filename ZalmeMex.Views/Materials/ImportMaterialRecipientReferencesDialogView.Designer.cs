namespace ZalmeMex.Views.Materials
{
    partial class ImportMaterialRecipientReferencesDialogView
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
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSuccess = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSuccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFail = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSuccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFail)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.simpleButtonImport);
            this.layoutControl.Controls.Add(this.memoEditLog);
            this.layoutControl.Controls.Add(this.textEditSuccess);
            this.layoutControl.Controls.Add(this.textEditFail);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(560, 420);
            this.layoutControl.TabIndex = 0;
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Text = ZalmeMex.Resources.Captions.Import;
            this.simpleButtonImport.StyleController = this.layoutControl;
            this.simpleButtonImport.TabIndex = 1;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.StyleController = this.layoutControl;
            this.memoEditLog.TabIndex = 2;
            // 
            // textEditSuccess
            // 
            this.textEditSuccess.Name = "textEditSuccess";
            this.textEditSuccess.Properties.ReadOnly = true;
            this.textEditSuccess.StyleController = this.layoutControl;
            this.textEditSuccess.TabIndex = 3;
            // 
            // textEditFail
            // 
            this.textEditFail.Name = "textEditFail";
            this.textEditFail.Properties.ReadOnly = true;
            this.textEditFail.StyleController = this.layoutControl;
            this.textEditFail.TabIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImport,
            this.layoutControlItemLog,
            this.layoutControlItemSuccess,
            this.layoutControlItemFail});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemImport
            // 
            this.layoutControlItemImport.Control = this.simpleButtonImport;
            this.layoutControlItemImport.Name = "layoutControlItemImport";
            this.layoutControlItemImport.TextVisible = false;
            // 
            // layoutControlItemLog
            // 
            this.layoutControlItemLog.Control = this.memoEditLog;
            this.layoutControlItemLog.Name = "layoutControlItemLog";
            this.layoutControlItemLog.Text = "Log";
            this.layoutControlItemLog.Size = new System.Drawing.Size(560, 260);
            // 
            // layoutControlItemSuccess
            // 
            this.layoutControlItemSuccess.Control = this.textEditSuccess;
            this.layoutControlItemSuccess.Name = "layoutControlItemSuccess";
            this.layoutControlItemSuccess.Text = "Imported";
            // 
            // layoutControlItemFail
            // 
            this.layoutControlItemFail.Control = this.textEditFail;
            this.layoutControlItemFail.Name = "layoutControlItemFail";
            this.layoutControlItemFail.Text = "Errors";
            this.simpleButtonImport.Click += new System.EventHandler(this.SimpleButtonImportClick);
            // 
            // ImportMaterialRecipientReferencesDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.layoutControl);
            this.Name = "ImportMaterialRecipientReferencesDialogView";
            this.Text = "Import of recipient references";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSuccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLog;
        private DevExpress.XtraEditors.TextEdit textEditSuccess;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSuccess;
        private DevExpress.XtraEditors.TextEdit textEditFail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFail;
    }
}
