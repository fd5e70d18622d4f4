namespace ZalmeMex.Views.StockTaking
{
    partial class StockTakingBookingWizard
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
            this.labelControlPositionCount = new DevExpress.XtraEditors.LabelControl();
            this.textEditPositionCount = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCreateInternalDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPositionCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateInternalDocuments.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPositionCount
            // 
            this.labelControlPositionCount.Location = new System.Drawing.Point(12, 15);
            this.labelControlPositionCount.Name = "labelControlPositionCount";
            this.labelControlPositionCount.Size = new System.Drawing.Size(150, 16);
            this.labelControlPositionCount.Text = "Positions";
            // 
            // textEditPositionCount
            // 
            this.textEditPositionCount.Location = new System.Drawing.Point(170, 12);
            this.textEditPositionCount.Name = "textEditPositionCount";
            this.textEditPositionCount.Size = new System.Drawing.Size(278, 22);
            this.textEditPositionCount.Properties.ReadOnly = true;
            // 
            // checkEditCreateInternalDocuments
            // 
            this.checkEditCreateInternalDocuments.Location = new System.Drawing.Point(12, 42);
            this.checkEditCreateInternalDocuments.Name = "checkEditCreateInternalDocuments";
            this.checkEditCreateInternalDocuments.Properties.Caption = "Create internal income and outcome documents";
            this.checkEditCreateInternalDocuments.Size = new System.Drawing.Size(436, 22);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(236, 72);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(344, 72);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // StockTakingBookingWizard
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 112);
            this.Controls.Add(this.labelControlPositionCount);
            this.Controls.Add(this.textEditPositionCount);
            this.Controls.Add(this.checkEditCreateInternalDocuments);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockTakingBookingWizard";
            this.Text = "Booking of stock-taking {0}";
            ((System.ComponentModel.ISupportInitialize)(this.textEditPositionCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateInternalDocuments.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlPositionCount;
        private DevExpress.XtraEditors.TextEdit textEditPositionCount;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateInternalDocuments;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
