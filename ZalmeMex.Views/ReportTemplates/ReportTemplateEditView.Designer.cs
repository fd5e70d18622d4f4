namespace ZalmeMex.Views.ReportTemplates
{
    partial class ReportTemplateEditView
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlReportDataType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditReportDataType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditLanguage = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPaperKind = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPaperKind = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlTemplateEngine = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditTemplateEngine = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlBarcodeEngine = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditBarcodeEngine = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPriority = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditIsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditManyItemsOnePage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSinglePageListItemsMaxCount = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSinglePageListItemsMaxCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSinglePageTemplate = new DevExpress.XtraEditors.LabelControl();
            this.memoEditSinglePageTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlMultiPageFirstTemplate = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMultiPageFirstTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlMultiPageNextTemplate = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMultiPageNextTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlMultiPageLastTemplate = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMultiPageLastTemplate = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReportDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaperKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplateEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBarcodeEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManyItemsOnePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSinglePageListItemsMaxCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSinglePageTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageFirstTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageNextTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageLastTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto);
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
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.textEditName.Location = new System.Drawing.Point(170, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlReportDataType
            // 
            this.labelControlReportDataType.Location = new System.Drawing.Point(12, 45);
            this.labelControlReportDataType.Name = "labelControlReportDataType";
            this.labelControlReportDataType.Size = new System.Drawing.Size(150, 16);
            this.labelControlReportDataType.Text = "Data type";
            // 
            // lookUpEditReportDataType
            // 
            this.lookUpEditReportDataType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ReportDataType", true));
            this.lookUpEditReportDataType.Location = new System.Drawing.Point(170, 42);
            this.lookUpEditReportDataType.Name = "lookUpEditReportDataType";
            this.lookUpEditReportDataType.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlLanguage
            // 
            this.labelControlLanguage.Location = new System.Drawing.Point(12, 75);
            this.labelControlLanguage.Name = "labelControlLanguage";
            this.labelControlLanguage.Size = new System.Drawing.Size(150, 16);
            this.labelControlLanguage.Text = "Language";
            // 
            // lookUpEditLanguage
            // 
            this.lookUpEditLanguage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Language", true));
            this.lookUpEditLanguage.Location = new System.Drawing.Point(170, 72);
            this.lookUpEditLanguage.Name = "lookUpEditLanguage";
            this.lookUpEditLanguage.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlPaperKind
            // 
            this.labelControlPaperKind.Location = new System.Drawing.Point(12, 105);
            this.labelControlPaperKind.Name = "labelControlPaperKind";
            this.labelControlPaperKind.Size = new System.Drawing.Size(150, 16);
            this.labelControlPaperKind.Text = "Paper";
            // 
            // lookUpEditPaperKind
            // 
            this.lookUpEditPaperKind.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PaperKind", true));
            this.lookUpEditPaperKind.Location = new System.Drawing.Point(170, 102);
            this.lookUpEditPaperKind.Name = "lookUpEditPaperKind";
            this.lookUpEditPaperKind.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlTemplateEngine
            // 
            this.labelControlTemplateEngine.Location = new System.Drawing.Point(12, 135);
            this.labelControlTemplateEngine.Name = "labelControlTemplateEngine";
            this.labelControlTemplateEngine.Size = new System.Drawing.Size(150, 16);
            this.labelControlTemplateEngine.Text = "Template engine";
            // 
            // lookUpEditTemplateEngine
            // 
            this.lookUpEditTemplateEngine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TemplateEngine", true));
            this.lookUpEditTemplateEngine.Location = new System.Drawing.Point(170, 132);
            this.lookUpEditTemplateEngine.Name = "lookUpEditTemplateEngine";
            this.lookUpEditTemplateEngine.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlBarcodeEngine
            // 
            this.labelControlBarcodeEngine.Location = new System.Drawing.Point(12, 165);
            this.labelControlBarcodeEngine.Name = "labelControlBarcodeEngine";
            this.labelControlBarcodeEngine.Size = new System.Drawing.Size(150, 16);
            this.labelControlBarcodeEngine.Text = "Barcode engine";
            // 
            // lookUpEditBarcodeEngine
            // 
            this.lookUpEditBarcodeEngine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BarcodeEngine", true));
            this.lookUpEditBarcodeEngine.Location = new System.Drawing.Point(170, 162);
            this.lookUpEditBarcodeEngine.Name = "lookUpEditBarcodeEngine";
            this.lookUpEditBarcodeEngine.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlPriority
            // 
            this.labelControlPriority.Location = new System.Drawing.Point(12, 195);
            this.labelControlPriority.Name = "labelControlPriority";
            this.labelControlPriority.Size = new System.Drawing.Size(150, 16);
            this.labelControlPriority.Text = "Priority";
            // 
            // spinEditPriority
            // 
            this.spinEditPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Priority", true));
            this.spinEditPriority.Location = new System.Drawing.Point(170, 192);
            this.spinEditPriority.Name = "spinEditPriority";
            this.spinEditPriority.Size = new System.Drawing.Size(578, 22);
            // 
            // checkEditIsDefault
            // 
            this.checkEditIsDefault.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IsDefault", true));
            this.checkEditIsDefault.Location = new System.Drawing.Point(12, 222);
            this.checkEditIsDefault.Name = "checkEditIsDefault";
            this.checkEditIsDefault.Properties.Caption = "Default";
            this.checkEditIsDefault.Size = new System.Drawing.Size(736, 22);
            // 
            // checkEditManyItemsOnePage
            // 
            this.checkEditManyItemsOnePage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ManyItemsOnePage", true));
            this.checkEditManyItemsOnePage.Location = new System.Drawing.Point(12, 252);
            this.checkEditManyItemsOnePage.Name = "checkEditManyItemsOnePage";
            this.checkEditManyItemsOnePage.Properties.Caption = "Many items on one page";
            this.checkEditManyItemsOnePage.Size = new System.Drawing.Size(736, 22);
            // 
            // labelControlSinglePageListItemsMaxCount
            // 
            this.labelControlSinglePageListItemsMaxCount.Location = new System.Drawing.Point(12, 285);
            this.labelControlSinglePageListItemsMaxCount.Name = "labelControlSinglePageListItemsMaxCount";
            this.labelControlSinglePageListItemsMaxCount.Size = new System.Drawing.Size(150, 16);
            this.labelControlSinglePageListItemsMaxCount.Text = "Items on a single page";
            // 
            // spinEditSinglePageListItemsMaxCount
            // 
            this.spinEditSinglePageListItemsMaxCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SinglePageListItemsMaxCount", true));
            this.spinEditSinglePageListItemsMaxCount.Location = new System.Drawing.Point(170, 282);
            this.spinEditSinglePageListItemsMaxCount.Name = "spinEditSinglePageListItemsMaxCount";
            this.spinEditSinglePageListItemsMaxCount.Size = new System.Drawing.Size(578, 22);
            // 
            // labelControlSinglePageTemplate
            // 
            this.labelControlSinglePageTemplate.Location = new System.Drawing.Point(12, 315);
            this.labelControlSinglePageTemplate.Name = "labelControlSinglePageTemplate";
            this.labelControlSinglePageTemplate.Size = new System.Drawing.Size(150, 16);
            this.labelControlSinglePageTemplate.Text = "Single page template";
            // 
            // memoEditSinglePageTemplate
            // 
            this.memoEditSinglePageTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SinglePageTemplate", true));
            this.memoEditSinglePageTemplate.Location = new System.Drawing.Point(170, 312);
            this.memoEditSinglePageTemplate.Name = "memoEditSinglePageTemplate";
            this.memoEditSinglePageTemplate.Size = new System.Drawing.Size(578, 120);
            // 
            // labelControlMultiPageFirstTemplate
            // 
            this.labelControlMultiPageFirstTemplate.Location = new System.Drawing.Point(12, 443);
            this.labelControlMultiPageFirstTemplate.Name = "labelControlMultiPageFirstTemplate";
            this.labelControlMultiPageFirstTemplate.Size = new System.Drawing.Size(150, 16);
            this.labelControlMultiPageFirstTemplate.Text = "First page template";
            // 
            // memoEditMultiPageFirstTemplate
            // 
            this.memoEditMultiPageFirstTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MultiPageFirstTemplate", true));
            this.memoEditMultiPageFirstTemplate.Location = new System.Drawing.Point(170, 440);
            this.memoEditMultiPageFirstTemplate.Name = "memoEditMultiPageFirstTemplate";
            this.memoEditMultiPageFirstTemplate.Size = new System.Drawing.Size(578, 80);
            // 
            // labelControlMultiPageNextTemplate
            // 
            this.labelControlMultiPageNextTemplate.Location = new System.Drawing.Point(12, 531);
            this.labelControlMultiPageNextTemplate.Name = "labelControlMultiPageNextTemplate";
            this.labelControlMultiPageNextTemplate.Size = new System.Drawing.Size(150, 16);
            this.labelControlMultiPageNextTemplate.Text = "Next page template";
            // 
            // memoEditMultiPageNextTemplate
            // 
            this.memoEditMultiPageNextTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MultiPageNextTemplate", true));
            this.memoEditMultiPageNextTemplate.Location = new System.Drawing.Point(170, 528);
            this.memoEditMultiPageNextTemplate.Name = "memoEditMultiPageNextTemplate";
            this.memoEditMultiPageNextTemplate.Size = new System.Drawing.Size(578, 80);
            // 
            // labelControlMultiPageLastTemplate
            // 
            this.labelControlMultiPageLastTemplate.Location = new System.Drawing.Point(12, 619);
            this.labelControlMultiPageLastTemplate.Name = "labelControlMultiPageLastTemplate";
            this.labelControlMultiPageLastTemplate.Size = new System.Drawing.Size(150, 16);
            this.labelControlMultiPageLastTemplate.Text = "Last page template";
            // 
            // memoEditMultiPageLastTemplate
            // 
            this.memoEditMultiPageLastTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MultiPageLastTemplate", true));
            this.memoEditMultiPageLastTemplate.Location = new System.Drawing.Point(170, 616);
            this.memoEditMultiPageLastTemplate.Name = "memoEditMultiPageLastTemplate";
            this.memoEditMultiPageLastTemplate.Size = new System.Drawing.Size(578, 80);
            // 
            // ReportTemplateEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(760, 708);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlReportDataType);
            this.Controls.Add(this.lookUpEditReportDataType);
            this.Controls.Add(this.labelControlLanguage);
            this.Controls.Add(this.lookUpEditLanguage);
            this.Controls.Add(this.labelControlPaperKind);
            this.Controls.Add(this.lookUpEditPaperKind);
            this.Controls.Add(this.labelControlTemplateEngine);
            this.Controls.Add(this.lookUpEditTemplateEngine);
            this.Controls.Add(this.labelControlBarcodeEngine);
            this.Controls.Add(this.lookUpEditBarcodeEngine);
            this.Controls.Add(this.labelControlPriority);
            this.Controls.Add(this.spinEditPriority);
            this.Controls.Add(this.checkEditIsDefault);
            this.Controls.Add(this.checkEditManyItemsOnePage);
            this.Controls.Add(this.labelControlSinglePageListItemsMaxCount);
            this.Controls.Add(this.spinEditSinglePageListItemsMaxCount);
            this.Controls.Add(this.labelControlSinglePageTemplate);
            this.Controls.Add(this.memoEditSinglePageTemplate);
            this.Controls.Add(this.labelControlMultiPageFirstTemplate);
            this.Controls.Add(this.memoEditMultiPageFirstTemplate);
            this.Controls.Add(this.labelControlMultiPageNextTemplate);
            this.Controls.Add(this.memoEditMultiPageNextTemplate);
            this.Controls.Add(this.labelControlMultiPageLastTemplate);
            this.Controls.Add(this.memoEditMultiPageLastTemplate);
            this.Name = "ReportTemplateEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReportDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaperKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTemplateEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBarcodeEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManyItemsOnePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSinglePageListItemsMaxCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSinglePageTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageFirstTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageNextTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMultiPageLastTemplate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlReportDataType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditReportDataType;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLanguage;
        private DevExpress.XtraEditors.LabelControl labelControlPaperKind;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPaperKind;
        private DevExpress.XtraEditors.LabelControl labelControlTemplateEngine;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTemplateEngine;
        private DevExpress.XtraEditors.LabelControl labelControlBarcodeEngine;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBarcodeEngine;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.SpinEdit spinEditPriority;
        private DevExpress.XtraEditors.CheckEdit checkEditIsDefault;
        private DevExpress.XtraEditors.CheckEdit checkEditManyItemsOnePage;
        private DevExpress.XtraEditors.LabelControl labelControlSinglePageListItemsMaxCount;
        private DevExpress.XtraEditors.SpinEdit spinEditSinglePageListItemsMaxCount;
        private DevExpress.XtraEditors.LabelControl labelControlSinglePageTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditSinglePageTemplate;
        private DevExpress.XtraEditors.LabelControl labelControlMultiPageFirstTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditMultiPageFirstTemplate;
        private DevExpress.XtraEditors.LabelControl labelControlMultiPageNextTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditMultiPageNextTemplate;
        private DevExpress.XtraEditors.LabelControl labelControlMultiPageLastTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditMultiPageLastTemplate;
    }
}
