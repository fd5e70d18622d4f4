namespace ZalmeMex.Views.Audit
{
    partial class DateFilterEditView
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
            this.labelControlDateRange = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditDateFromAvailable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.checkEditDateToAvailable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlDateTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateFromAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateToAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.DateFilterDto);
            // 
            // labelControlDateRange
            // 
            this.labelControlDateRange.Location = new System.Drawing.Point(12, 15);
            this.labelControlDateRange.Name = "labelControlDateRange";
            this.labelControlDateRange.Size = new System.Drawing.Size(150, 16);
            this.labelControlDateRange.Text = "Date range";
            // 
            // lookUpEditDateRange
            // 
            this.lookUpEditDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateRange", true));
            this.lookUpEditDateRange.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditDateRange.Name = "lookUpEditDateRange";
            this.lookUpEditDateRange.Size = new System.Drawing.Size(298, 22);
            // 
            // checkEditDateFromAvailable
            // 
            this.checkEditDateFromAvailable.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFromAvailable", true));
            this.checkEditDateFromAvailable.Location = new System.Drawing.Point(12, 42);
            this.checkEditDateFromAvailable.Name = "checkEditDateFromAvailable";
            this.checkEditDateFromAvailable.Properties.Caption = "From";
            this.checkEditDateFromAvailable.Size = new System.Drawing.Size(456, 22);
            // 
            // labelControlDateFrom
            // 
            this.labelControlDateFrom.Location = new System.Drawing.Point(12, 75);
            this.labelControlDateFrom.Name = "labelControlDateFrom";
            this.labelControlDateFrom.Size = new System.Drawing.Size(150, 16);
            this.labelControlDateFrom.Text = "Date from";
            // 
            // dateEditDateFrom
            // 
            this.dateEditDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFrom", true));
            this.dateEditDateFrom.Location = new System.Drawing.Point(170, 72);
            this.dateEditDateFrom.Name = "dateEditDateFrom";
            this.dateEditDateFrom.Size = new System.Drawing.Size(298, 22);
            // 
            // checkEditDateToAvailable
            // 
            this.checkEditDateToAvailable.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateToAvailable", true));
            this.checkEditDateToAvailable.Location = new System.Drawing.Point(12, 102);
            this.checkEditDateToAvailable.Name = "checkEditDateToAvailable";
            this.checkEditDateToAvailable.Properties.Caption = "To";
            this.checkEditDateToAvailable.Size = new System.Drawing.Size(456, 22);
            // 
            // labelControlDateTo
            // 
            this.labelControlDateTo.Location = new System.Drawing.Point(12, 135);
            this.labelControlDateTo.Name = "labelControlDateTo";
            this.labelControlDateTo.Size = new System.Drawing.Size(150, 16);
            this.labelControlDateTo.Text = "Date to";
            // 
            // dateEditDateTo
            // 
            this.dateEditDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateTo", true));
            this.dateEditDateTo.Location = new System.Drawing.Point(170, 132);
            this.dateEditDateTo.Name = "dateEditDateTo";
            this.dateEditDateTo.Size = new System.Drawing.Size(298, 22);
            // 
            // DateFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 166);
            this.Controls.Add(this.labelControlDateRange);
            this.Controls.Add(this.lookUpEditDateRange);
            this.Controls.Add(this.checkEditDateFromAvailable);
            this.Controls.Add(this.labelControlDateFrom);
            this.Controls.Add(this.dateEditDateFrom);
            this.Controls.Add(this.checkEditDateToAvailable);
            this.Controls.Add(this.labelControlDateTo);
            this.Controls.Add(this.dateEditDateTo);
            this.Name = "DateFilterEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateFromAvailable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDateToAvailable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlDateRange;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDateRange;
        private DevExpress.XtraEditors.CheckEdit checkEditDateFromAvailable;
        private DevExpress.XtraEditors.LabelControl labelControlDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateFrom;
        private DevExpress.XtraEditors.CheckEdit checkEditDateToAvailable;
        private DevExpress.XtraEditors.LabelControl labelControlDateTo;
        private DevExpress.XtraEditors.DateEdit dateEditDateTo;
    }
}
