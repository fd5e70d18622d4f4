namespace ZalmeMex.Views.Users.ListLayout
{
    partial class SearchEditView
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
            this.checkedListBoxControlFields = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkedListBoxControlFields
            // 
            this.checkedListBoxControlFields.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxControlFields.Size = new System.Drawing.Size(360, 300);
            this.checkedListBoxControlFields.Name = "checkedListBoxControlFields";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Location = new System.Drawing.Point(166, 322);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(272, 322);
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // SearchEditView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.checkedListBoxControlFields);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.Name = "SearchEditView";
            this.Text = "Search fields";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlFields;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
