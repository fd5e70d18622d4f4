namespace ZalmeMex.Views.Settings
{
    partial class ApplicationUpdateDialogView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControlLocalVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlServerVersion = new DevExpress.XtraEditors.LabelControl();
            this.memoEditChanges = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChanges.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlLocalVersion
            // 
            this.labelControlLocalVersion.Location = new System.Drawing.Point(12, 12);
            this.labelControlLocalVersion.Size = new System.Drawing.Size(460, 18);
            this.labelControlLocalVersion.Name = "labelControlLocalVersion";
            // 
            // labelControlServerVersion
            // 
            this.labelControlServerVersion.Location = new System.Drawing.Point(12, 34);
            this.labelControlServerVersion.Size = new System.Drawing.Size(460, 18);
            this.labelControlServerVersion.Name = "labelControlServerVersion";
            // 
            // memoEditChanges
            // 
            this.memoEditChanges.Properties.ReadOnly = true;
            this.memoEditChanges.Location = new System.Drawing.Point(12, 60);
            this.memoEditChanges.Size = new System.Drawing.Size(460, 220);
            this.memoEditChanges.Name = "memoEditChanges";
            // 
            // simpleButtonUpdate
            // 
            this.simpleButtonUpdate.Text = ZalmeMex.Resources.Captions.Update;
            this.simpleButtonUpdate.Click += new System.EventHandler(this.SimpleButtonUpdateOnClick);
            this.simpleButtonUpdate.Location = new System.Drawing.Point(266, 290);
            this.simpleButtonUpdate.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonClose.Location = new System.Drawing.Point(372, 290);
            this.simpleButtonClose.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonClose.Name = "simpleButtonClose";
            // 
            // ApplicationUpdateDialogView
            // 
            this.CancelButton = this.simpleButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 330);
            this.Controls.Add(this.labelControlLocalVersion);
            this.Controls.Add(this.labelControlServerVersion);
            this.Controls.Add(this.memoEditChanges);
            this.Controls.Add(this.simpleButtonUpdate);
            this.Controls.Add(this.simpleButtonClose);
            this.Name = "ApplicationUpdateDialogView";
            this.Text = ZalmeMex.Resources.Captions.CheckForUpdates;
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChanges.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlLocalVersion;
        private DevExpress.XtraEditors.LabelControl labelControlServerVersion;
        private DevExpress.XtraEditors.MemoEdit memoEditChanges;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    }
}
