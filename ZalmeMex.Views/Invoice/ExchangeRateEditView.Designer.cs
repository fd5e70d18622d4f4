namespace ZalmeMex.Views.Invoice
{
    partial class ExchangeRateEditView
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
            this.labelControlCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlRateDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditRateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControlRate = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSource = new DevExpress.XtraEditors.LabelControl();
            this.textEditSource = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSource.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.ExchangeRateDto);
            // 
            // labelControlCurrency
            // 
            this.labelControlCurrency.Location = new System.Drawing.Point(12, 15);
            this.labelControlCurrency.Name = "labelControlCurrency";
            this.labelControlCurrency.Size = new System.Drawing.Size(150, 16);
            this.labelControlCurrency.Text = ZalmeMex.Resources.Captions.Currency;
            // 
            // lookUpEditCurrency
            // 
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Currency", true));
            this.lookUpEditCurrency.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlRateDate
            // 
            this.labelControlRateDate.Location = new System.Drawing.Point(12, 45);
            this.labelControlRateDate.Name = "labelControlRateDate";
            this.labelControlRateDate.Size = new System.Drawing.Size(150, 16);
            this.labelControlRateDate.Text = ZalmeMex.Resources.Captions.Date;
            // 
            // dateEditRateDate
            // 
            this.dateEditRateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RateDate", true));
            this.dateEditRateDate.Location = new System.Drawing.Point(170, 42);
            this.dateEditRateDate.Name = "dateEditRateDate";
            this.dateEditRateDate.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlRate
            // 
            this.labelControlRate.Location = new System.Drawing.Point(12, 75);
            this.labelControlRate.Name = "labelControlRate";
            this.labelControlRate.Size = new System.Drawing.Size(150, 16);
            this.labelControlRate.Text = "Rate";
            // 
            // spinEditRate
            // 
            this.spinEditRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Rate", true));
            this.spinEditRate.Location = new System.Drawing.Point(170, 72);
            this.spinEditRate.Name = "spinEditRate";
            this.spinEditRate.Size = new System.Drawing.Size(298, 22);
            this.spinEditRate.Properties.DisplayFormat.FormatString = "n4";
            // 
            // labelControlSource
            // 
            this.labelControlSource.Location = new System.Drawing.Point(12, 105);
            this.labelControlSource.Name = "labelControlSource";
            this.labelControlSource.Size = new System.Drawing.Size(150, 16);
            this.labelControlSource.Text = "Source";
            // 
            // textEditSource
            // 
            this.textEditSource.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Source", true));
            this.textEditSource.Location = new System.Drawing.Point(170, 102);
            this.textEditSource.Name = "textEditSource";
            this.textEditSource.Size = new System.Drawing.Size(298, 22);
            // 
            // ExchangeRateEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 136);
            this.Controls.Add(this.labelControlCurrency);
            this.Controls.Add(this.lookUpEditCurrency);
            this.Controls.Add(this.labelControlRateDate);
            this.Controls.Add(this.dateEditRateDate);
            this.Controls.Add(this.labelControlRate);
            this.Controls.Add(this.spinEditRate);
            this.Controls.Add(this.labelControlSource);
            this.Controls.Add(this.textEditSource);
            this.Name = "ExchangeRateEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSource.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlCurrency;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCurrency;
        private DevExpress.XtraEditors.LabelControl labelControlRateDate;
        private DevExpress.XtraEditors.DateEdit dateEditRateDate;
        private DevExpress.XtraEditors.LabelControl labelControlRate;
        private DevExpress.XtraEditors.SpinEdit spinEditRate;
        private DevExpress.XtraEditors.LabelControl labelControlSource;
        private DevExpress.XtraEditors.TextEdit textEditSource;
    }
}
