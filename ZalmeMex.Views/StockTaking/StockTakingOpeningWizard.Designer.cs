namespace ZalmeMex.Views.StockTaking
{
    partial class StockTakingOpeningWizard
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
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditFillPlaces = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFillMaterials = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFillQuantity = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFillPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecordDisparities = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecordDisparities.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 15);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(150, 16);
            this.labelControlName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(170, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(278, 22);
            // 
            // labelControlComment
            // 
            this.labelControlComment.Location = new System.Drawing.Point(12, 45);
            this.labelControlComment.Name = "labelControlComment";
            this.labelControlComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlComment.Text = "Comment";
            // 
            // memoEditComment
            // 
            this.memoEditComment.Location = new System.Drawing.Point(170, 42);
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Size = new System.Drawing.Size(278, 80);
            // 
            // checkEditFillPlaces
            // 
            this.checkEditFillPlaces.Location = new System.Drawing.Point(12, 130);
            this.checkEditFillPlaces.Name = "checkEditFillPlaces";
            this.checkEditFillPlaces.Properties.Caption = "Fill in the places";
            this.checkEditFillPlaces.Size = new System.Drawing.Size(436, 22);
            // 
            // checkEditFillMaterials
            // 
            this.checkEditFillMaterials.Location = new System.Drawing.Point(12, 160);
            this.checkEditFillMaterials.Name = "checkEditFillMaterials";
            this.checkEditFillMaterials.Properties.Caption = "Fill in the materials";
            this.checkEditFillMaterials.Size = new System.Drawing.Size(436, 22);
            // 
            // checkEditFillQuantity
            // 
            this.checkEditFillQuantity.Location = new System.Drawing.Point(12, 190);
            this.checkEditFillQuantity.Name = "checkEditFillQuantity";
            this.checkEditFillQuantity.Properties.Caption = "Fill in the quantities";
            this.checkEditFillQuantity.Size = new System.Drawing.Size(436, 22);
            // 
            // checkEditFillPrice
            // 
            this.checkEditFillPrice.Location = new System.Drawing.Point(12, 220);
            this.checkEditFillPrice.Name = "checkEditFillPrice";
            this.checkEditFillPrice.Properties.Caption = "Fill in the prices";
            this.checkEditFillPrice.Size = new System.Drawing.Size(436, 22);
            // 
            // checkEditRecordDisparities
            // 
            this.checkEditRecordDisparities.Location = new System.Drawing.Point(12, 250);
            this.checkEditRecordDisparities.Name = "checkEditRecordDisparities";
            this.checkEditRecordDisparities.Properties.Caption = "Record only disparities";
            this.checkEditRecordDisparities.Size = new System.Drawing.Size(436, 22);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(236, 280);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(344, 280);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // StockTakingOpeningWizard
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlComment);
            this.Controls.Add(this.memoEditComment);
            this.Controls.Add(this.checkEditFillPlaces);
            this.Controls.Add(this.checkEditFillMaterials);
            this.Controls.Add(this.checkEditFillQuantity);
            this.Controls.Add(this.checkEditFillPrice);
            this.Controls.Add(this.checkEditRecordDisparities);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockTakingOpeningWizard";
            this.Text = "Open stock-taking";
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecordDisparities.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private DevExpress.XtraEditors.MemoEdit memoEditComment;
        private DevExpress.XtraEditors.CheckEdit checkEditFillPlaces;
        private DevExpress.XtraEditors.CheckEdit checkEditFillMaterials;
        private DevExpress.XtraEditors.CheckEdit checkEditFillQuantity;
        private DevExpress.XtraEditors.CheckEdit checkEditFillPrice;
        private DevExpress.XtraEditors.CheckEdit checkEditRecordDisparities;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
