namespace ZalmeMex.Views.Settings
{
    partial class ChoosePlaceStrategyView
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

        private void InitializeComponent()
        {
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOnePlace = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnePlace.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Text = "Choose how stock is placed in the company.";
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Size = new System.Drawing.Size(460, 18);
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // checkEditOnePlace
            // 
            this.checkEditOnePlace.Properties.Caption = "One place for all stock (no warehouses, sectors and places)";
            this.checkEditOnePlace.Location = new System.Drawing.Point(12, 40);
            this.checkEditOnePlace.Size = new System.Drawing.Size(460, 22);
            this.checkEditOnePlace.Name = "checkEditOnePlace";
            // 
            // ChoosePlaceStrategyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(484, 80);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.checkEditOnePlace);
            this.Name = "ChoosePlaceStrategyView";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnePlace.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditOnePlace;
    }
}
