namespace ZalmeMex.Views.DataExchange
{
    partial class WarehouseJpkWizardView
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
            this.labelControlDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlDateTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControlTaxOffice = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditTaxOffice = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditFirstTime = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlExportPath = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditExportPath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaxOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExportPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDateFrom
            // 
            this.labelControlDateFrom.Location = new System.Drawing.Point(12, 15);
            this.labelControlDateFrom.Name = "labelControlDateFrom";
            this.labelControlDateFrom.Size = new System.Drawing.Size(150, 16);
            this.labelControlDateFrom.Text = "Date from";
            // 
            // dateEditDateFrom
            // 
            this.dateEditDateFrom.Location = new System.Drawing.Point(170, 12);
            this.dateEditDateFrom.Name = "dateEditDateFrom";
            this.dateEditDateFrom.Size = new System.Drawing.Size(338, 22);
            // 
            // labelControlDateTo
            // 
            this.labelControlDateTo.Location = new System.Drawing.Point(12, 45);
            this.labelControlDateTo.Name = "labelControlDateTo";
            this.labelControlDateTo.Size = new System.Drawing.Size(150, 16);
            this.labelControlDateTo.Text = "Date to";
            // 
            // dateEditDateTo
            // 
            this.dateEditDateTo.Location = new System.Drawing.Point(170, 42);
            this.dateEditDateTo.Name = "dateEditDateTo";
            this.dateEditDateTo.Size = new System.Drawing.Size(338, 22);
            // 
            // labelControlTaxOffice
            // 
            this.labelControlTaxOffice.Location = new System.Drawing.Point(12, 75);
            this.labelControlTaxOffice.Name = "labelControlTaxOffice";
            this.labelControlTaxOffice.Size = new System.Drawing.Size(150, 16);
            this.labelControlTaxOffice.Text = "Tax office";
            // 
            // lookUpEditTaxOffice
            // 
            this.lookUpEditTaxOffice.Location = new System.Drawing.Point(170, 72);
            this.lookUpEditTaxOffice.Name = "lookUpEditTaxOffice";
            this.lookUpEditTaxOffice.Size = new System.Drawing.Size(338, 22);
            // 
            // labelControlWarehouse
            // 
            this.labelControlWarehouse.Location = new System.Drawing.Point(12, 105);
            this.labelControlWarehouse.Name = "labelControlWarehouse";
            this.labelControlWarehouse.Size = new System.Drawing.Size(150, 16);
            this.labelControlWarehouse.Text = ZalmeMex.Resources.Captions.Warehouse;
            // 
            // lookUpEditWarehouse
            // 
            this.lookUpEditWarehouse.Location = new System.Drawing.Point(170, 102);
            this.lookUpEditWarehouse.Name = "lookUpEditWarehouse";
            this.lookUpEditWarehouse.Size = new System.Drawing.Size(338, 22);
            // 
            // checkEditFirstTime
            // 
            this.checkEditFirstTime.Location = new System.Drawing.Point(12, 132);
            this.checkEditFirstTime.Name = "checkEditFirstTime";
            this.checkEditFirstTime.Properties.Caption = "First submission";
            this.checkEditFirstTime.Size = new System.Drawing.Size(496, 22);
            // 
            // labelControlExportPath
            // 
            this.labelControlExportPath.Location = new System.Drawing.Point(12, 165);
            this.labelControlExportPath.Name = "labelControlExportPath";
            this.labelControlExportPath.Size = new System.Drawing.Size(150, 16);
            this.labelControlExportPath.Text = "File";
            // 
            // buttonEditExportPath
            // 
            this.buttonEditExportPath.Location = new System.Drawing.Point(170, 162);
            this.buttonEditExportPath.Name = "buttonEditExportPath";
            this.buttonEditExportPath.Size = new System.Drawing.Size(338, 22);
            this.buttonEditExportPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditExportPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditExportPathOnButtonClick);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(296, 192);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(404, 192);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // WarehouseJpkWizardView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 232);
            this.Controls.Add(this.labelControlDateFrom);
            this.Controls.Add(this.dateEditDateFrom);
            this.Controls.Add(this.labelControlDateTo);
            this.Controls.Add(this.dateEditDateTo);
            this.Controls.Add(this.labelControlTaxOffice);
            this.Controls.Add(this.lookUpEditTaxOffice);
            this.Controls.Add(this.labelControlWarehouse);
            this.Controls.Add(this.lookUpEditWarehouse);
            this.Controls.Add(this.checkEditFirstTime);
            this.Controls.Add(this.labelControlExportPath);
            this.Controls.Add(this.buttonEditExportPath);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarehouseJpkWizardView";
            this.Text = "JPK_MAG";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaxOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExportPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateFrom;
        private DevExpress.XtraEditors.LabelControl labelControlDateTo;
        private DevExpress.XtraEditors.DateEdit dateEditDateTo;
        private DevExpress.XtraEditors.LabelControl labelControlTaxOffice;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTaxOffice;
        private DevExpress.XtraEditors.LabelControl labelControlWarehouse;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWarehouse;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstTime;
        private DevExpress.XtraEditors.LabelControl labelControlExportPath;
        private DevExpress.XtraEditors.ButtonEdit buttonEditExportPath;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
