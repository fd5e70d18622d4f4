namespace ZalmeMex.Views.Invoice
{
    partial class MalaKsiegowoscSettingsForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControlKolumn = new DevExpress.XtraEditors.LabelControl();
            this.textEditKolumn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKonto = new DevExpress.XtraEditors.LabelControl();
            this.textEditKonto = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRejestr = new DevExpress.XtraEditors.LabelControl();
            this.textEditRejestr = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKolumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRejestr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlKolumn
            // 
            this.labelControlKolumn.Location = new System.Drawing.Point(12, 15);
            this.labelControlKolumn.Name = "labelControlKolumn";
            this.labelControlKolumn.Size = new System.Drawing.Size(150, 16);
            this.labelControlKolumn.Text = "Column";
            // 
            // textEditKolumn
            // 
            this.textEditKolumn.Location = new System.Drawing.Point(170, 12);
            this.textEditKolumn.Name = "textEditKolumn";
            this.textEditKolumn.Size = new System.Drawing.Size(278, 22);
            // 
            // labelControlKonto
            // 
            this.labelControlKonto.Location = new System.Drawing.Point(12, 45);
            this.labelControlKonto.Name = "labelControlKonto";
            this.labelControlKonto.Size = new System.Drawing.Size(150, 16);
            this.labelControlKonto.Text = "Account";
            // 
            // textEditKonto
            // 
            this.textEditKonto.Location = new System.Drawing.Point(170, 42);
            this.textEditKonto.Name = "textEditKonto";
            this.textEditKonto.Size = new System.Drawing.Size(278, 22);
            // 
            // labelControlRejestr
            // 
            this.labelControlRejestr.Location = new System.Drawing.Point(12, 75);
            this.labelControlRejestr.Name = "labelControlRejestr";
            this.labelControlRejestr.Size = new System.Drawing.Size(150, 16);
            this.labelControlRejestr.Text = "Register";
            // 
            // textEditRejestr
            // 
            this.textEditRejestr.Location = new System.Drawing.Point(170, 72);
            this.textEditRejestr.Name = "textEditRejestr";
            this.textEditRejestr.Size = new System.Drawing.Size(278, 22);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(236, 102);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(344, 102);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // MalaKsiegowoscSettingsForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 142);
            this.Controls.Add(this.labelControlKolumn);
            this.Controls.Add(this.textEditKolumn);
            this.Controls.Add(this.labelControlKonto);
            this.Controls.Add(this.textEditKonto);
            this.Controls.Add(this.labelControlRejestr);
            this.Controls.Add(this.textEditRejestr);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MalaKsiegowoscSettingsForm";
            this.Text = "Mała Księgowość export settings";
            ((System.ComponentModel.ISupportInitialize)(this.textEditKolumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRejestr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlKolumn;
        private DevExpress.XtraEditors.TextEdit textEditKolumn;
        private DevExpress.XtraEditors.LabelControl labelControlKonto;
        private DevExpress.XtraEditors.TextEdit textEditKonto;
        private DevExpress.XtraEditors.LabelControl labelControlRejestr;
        private DevExpress.XtraEditors.TextEdit textEditRejestr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
