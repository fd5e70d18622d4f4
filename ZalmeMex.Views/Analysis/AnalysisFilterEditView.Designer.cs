namespace ZalmeMex.Views.Analysis
{
    partial class AnalysisFilterEditView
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.analysisFilterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNameDocument = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameDocument = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisFilterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditNameDocument);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 80);
            this.layoutControl.TabIndex = 0;
            // 
            // analysisFilterBindingSource
            // 
            this.analysisFilterBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisFilterDto);
            // 
            // textEditNameDocument
            // 
            this.textEditNameDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analysisFilterBindingSource, "NameDocument", true));
            this.textEditNameDocument.Name = "textEditNameDocument";
            this.textEditNameDocument.StyleController = this.layoutControl;
            this.textEditNameDocument.TabIndex = 1;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNameDocument});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemNameDocument
            // 
            this.layoutControlItemNameDocument.Control = this.textEditNameDocument;
            this.layoutControlItemNameDocument.Name = "layoutControlItemNameDocument";
            this.layoutControlItemNameDocument.Text = "Document number";
            // 
            // AnalysisFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "AnalysisFilterEditView";
            this.Size = new System.Drawing.Size(400, 80);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisFilterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameDocument)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource analysisFilterBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditNameDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameDocument;
    }
}
