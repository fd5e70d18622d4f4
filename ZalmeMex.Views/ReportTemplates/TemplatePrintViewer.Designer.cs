namespace ZalmeMex.Views.ReportTemplates
{
    partial class TemplatePrintViewer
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
            this.labelControlTemplate = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTemplate
            // 
            this.labelControlTemplate.Location = new System.Drawing.Point(12, 15);
            this.labelControlTemplate.Name = "labelControlTemplate";
            this.labelControlTemplate.Size = new System.Drawing.Size(150, 16);
            this.labelControlTemplate.Text = "Template";
            // 
            // lookUpEditTemplate
            // 
            this.lookUpEditTemplate.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditTemplate.Name = "lookUpEditTemplate";
            this.lookUpEditTemplate.Size = new System.Drawing.Size(718, 22);
            this.lookUpEditTemplate.EditValueChanged += new System.EventHandler(this.LookUpEditTemplateOnEditValueChanged);
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Location = new System.Drawing.Point(12, 42);
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Size = new System.Drawing.Size(140, 28);
            this.simpleButtonPrint.Text = ZalmeMex.Resources.Captions.Print;
            this.simpleButtonPrint.Click += new System.EventHandler(this.SimpleButtonPrintOnClick);
            // 
            // TemplatePrintViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 82);
            this.Controls.Add(this.labelControlTemplate);
            this.Controls.Add(this.lookUpEditTemplate);
            this.Controls.Add(this.simpleButtonPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplatePrintViewer";
            this.Text = ZalmeMex.Resources.Captions.PrintPreview;
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTemplate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTemplate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
    }
}
