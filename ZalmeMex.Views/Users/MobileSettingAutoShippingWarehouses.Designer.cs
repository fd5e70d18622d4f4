namespace ZalmeMex.Views.Users
{
    partial class MobileSettingAutoShippingWarehouses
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
            this.checkedListBoxControlWarehouses = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkedListBoxControlWarehouses
            // 
            this.checkedListBoxControlWarehouses.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxControlWarehouses.Size = new System.Drawing.Size(360, 300);
            this.checkedListBoxControlWarehouses.Name = "checkedListBoxControlWarehouses";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Location = new System.Drawing.Point(166, 322);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.SimpleButtonOkOnClick);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(272, 322);
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // MobileSettingAutoShippingWarehouses
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.checkedListBoxControlWarehouses);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.Name = "MobileSettingAutoShippingWarehouses";
            this.Text = "Magazyny wydań automatycznych";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlWarehouses;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
