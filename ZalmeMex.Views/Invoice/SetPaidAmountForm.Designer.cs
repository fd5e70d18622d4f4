namespace ZalmeMex.Views.Invoice
{
    partial class SetPaidAmountForm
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
            this.labelControlNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGrossValue = new DevExpress.XtraEditors.LabelControl();
            this.textEditGrossValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAmountPaid = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAmountPaid = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditReturnAll = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrossValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAmountPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReturnAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlNumber
            // 
            this.labelControlNumber.Location = new System.Drawing.Point(12, 15);
            this.labelControlNumber.Name = "labelControlNumber";
            this.labelControlNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlNumber.Text = ZalmeMex.Resources.Captions.Number;
            // 
            // textEditNumber
            // 
            this.textEditNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(238, 22);
            this.textEditNumber.Properties.ReadOnly = true;
            // 
            // labelControlGrossValue
            // 
            this.labelControlGrossValue.Location = new System.Drawing.Point(12, 45);
            this.labelControlGrossValue.Name = "labelControlGrossValue";
            this.labelControlGrossValue.Size = new System.Drawing.Size(150, 16);
            this.labelControlGrossValue.Text = "Gross value";
            // 
            // textEditGrossValue
            // 
            this.textEditGrossValue.Location = new System.Drawing.Point(170, 42);
            this.textEditGrossValue.Name = "textEditGrossValue";
            this.textEditGrossValue.Size = new System.Drawing.Size(238, 22);
            this.textEditGrossValue.Properties.ReadOnly = true;
            // 
            // labelControlAmountPaid
            // 
            this.labelControlAmountPaid.Location = new System.Drawing.Point(12, 75);
            this.labelControlAmountPaid.Name = "labelControlAmountPaid";
            this.labelControlAmountPaid.Size = new System.Drawing.Size(150, 16);
            this.labelControlAmountPaid.Text = "Amount paid";
            // 
            // spinEditAmountPaid
            // 
            this.spinEditAmountPaid.Location = new System.Drawing.Point(170, 72);
            this.spinEditAmountPaid.Name = "spinEditAmountPaid";
            this.spinEditAmountPaid.Size = new System.Drawing.Size(238, 22);
            // 
            // checkEditReturnAll
            // 
            this.checkEditReturnAll.Location = new System.Drawing.Point(12, 102);
            this.checkEditReturnAll.Name = "checkEditReturnAll";
            this.checkEditReturnAll.Properties.Caption = "Paid in full";
            this.checkEditReturnAll.Size = new System.Drawing.Size(396, 22);
            this.checkEditReturnAll.CheckedChanged += new System.EventHandler(this.CheckEditReturnAllOnCheckedChanged);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(196, 132);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(304, 132);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // SetPaidAmountForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 172);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlGrossValue);
            this.Controls.Add(this.textEditGrossValue);
            this.Controls.Add(this.labelControlAmountPaid);
            this.Controls.Add(this.spinEditAmountPaid);
            this.Controls.Add(this.checkEditReturnAll);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPaidAmountForm";
            this.Text = "Amount paid";
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGrossValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAmountPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReturnAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlGrossValue;
        private DevExpress.XtraEditors.TextEdit textEditGrossValue;
        private DevExpress.XtraEditors.LabelControl labelControlAmountPaid;
        private DevExpress.XtraEditors.SpinEdit spinEditAmountPaid;
        private DevExpress.XtraEditors.CheckEdit checkEditReturnAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
