namespace ZalmeMex.Views.Settings
{
    partial class SetupForm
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
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPasswordRepeat = new DevExpress.XtraEditors.LabelControl();
            this.textEditPasswordRepeat = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordRepeat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Text = "The database is new. Enter the login and password of the administrator.";
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Size = new System.Drawing.Size(460, 18);
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // labelControlLogin
            // 
            this.labelControlLogin.Text = "Login";
            this.labelControlLogin.Location = new System.Drawing.Point(12, 44);
            this.labelControlLogin.Size = new System.Drawing.Size(120, 18);
            this.labelControlLogin.Name = "labelControlLogin";
            // 
            // textEditLogin
            // 
            this.textEditLogin.Location = new System.Drawing.Point(140, 42);
            this.textEditLogin.Size = new System.Drawing.Size(332, 22);
            this.textEditLogin.Name = "textEditLogin";
            // 
            // labelControlPassword
            // 
            this.labelControlPassword.Text = "Password";
            this.labelControlPassword.Location = new System.Drawing.Point(12, 74);
            this.labelControlPassword.Size = new System.Drawing.Size(120, 18);
            this.labelControlPassword.Name = "labelControlPassword";
            // 
            // textEditPassword
            // 
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.Location = new System.Drawing.Point(140, 72);
            this.textEditPassword.Size = new System.Drawing.Size(332, 22);
            this.textEditPassword.Name = "textEditPassword";
            // 
            // labelControlPasswordRepeat
            // 
            this.labelControlPasswordRepeat.Text = "Repeat password";
            this.labelControlPasswordRepeat.Location = new System.Drawing.Point(12, 104);
            this.labelControlPasswordRepeat.Size = new System.Drawing.Size(120, 18);
            this.labelControlPasswordRepeat.Name = "labelControlPasswordRepeat";
            // 
            // textEditPasswordRepeat
            // 
            this.textEditPasswordRepeat.Properties.PasswordChar = '*';
            this.textEditPasswordRepeat.Location = new System.Drawing.Point(140, 102);
            this.textEditPasswordRepeat.Size = new System.Drawing.Size(332, 22);
            this.textEditPasswordRepeat.Name = "textEditPasswordRepeat";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.SimpleButtonOkOnClick);
            this.simpleButtonOk.Location = new System.Drawing.Point(266, 140);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(372, 140);
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // SetupForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 180);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.labelControlLogin);
            this.Controls.Add(this.textEditLogin);
            this.Controls.Add(this.labelControlPassword);
            this.Controls.Add(this.textEditPassword);
            this.Controls.Add(this.labelControlPasswordRepeat);
            this.Controls.Add(this.textEditPasswordRepeat);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.Name = "SetupForm";
            this.Text = "Setup";
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordRepeat.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraEditors.LabelControl labelControlPassword;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.LabelControl labelControlPasswordRepeat;
        private DevExpress.XtraEditors.TextEdit textEditPasswordRepeat;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
