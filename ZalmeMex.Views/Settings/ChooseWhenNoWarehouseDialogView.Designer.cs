namespace ZalmeMex.Views.Settings
{
    partial class ChooseWhenNoWarehouseDialogView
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
            this.labelControlQuestion = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonWarehouseDesigner = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAutoCreateWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlQuestion
            // 
            this.labelControlQuestion.Text = "No warehouse has been defined yet. How do you want to continue?";
            this.labelControlQuestion.Location = new System.Drawing.Point(12, 12);
            this.labelControlQuestion.Size = new System.Drawing.Size(460, 20);
            this.labelControlQuestion.Name = "labelControlQuestion";
            // 
            // simpleButtonWarehouseDesigner
            // 
            this.simpleButtonWarehouseDesigner.Text = "Open the warehouse designer";
            this.simpleButtonWarehouseDesigner.Click += new System.EventHandler(this.SimpleButtonWarehouseDesignerOnClick);
            this.simpleButtonWarehouseDesigner.Location = new System.Drawing.Point(12, 44);
            this.simpleButtonWarehouseDesigner.Size = new System.Drawing.Size(460, 30);
            this.simpleButtonWarehouseDesigner.Name = "simpleButtonWarehouseDesigner";
            // 
            // simpleButtonAutoCreateWarehouse
            // 
            this.simpleButtonAutoCreateWarehouse.Text = "Work without warehouse topology (one place)";
            this.simpleButtonAutoCreateWarehouse.Click += new System.EventHandler(this.SimpleButtonAutoCreateWarehouseOnClick);
            this.simpleButtonAutoCreateWarehouse.Location = new System.Drawing.Point(12, 80);
            this.simpleButtonAutoCreateWarehouse.Size = new System.Drawing.Size(460, 30);
            this.simpleButtonAutoCreateWarehouse.Name = "simpleButtonAutoCreateWarehouse";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonCancel.Click += new System.EventHandler(this.SimpleButtonCancelOnClick);
            this.simpleButtonCancel.Location = new System.Drawing.Point(12, 116);
            this.simpleButtonCancel.Size = new System.Drawing.Size(460, 30);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // ChooseWhenNoWarehouseDialogView
            // 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 158);
            this.Controls.Add(this.labelControlQuestion);
            this.Controls.Add(this.simpleButtonWarehouseDesigner);
            this.Controls.Add(this.simpleButtonAutoCreateWarehouse);
            this.Controls.Add(this.simpleButtonCancel);
            this.Name = "ChooseWhenNoWarehouseDialogView";
            this.Text = ZalmeMex.Resources.Captions.WarehouseTopology;
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlQuestion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWarehouseDesigner;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAutoCreateWarehouse;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
