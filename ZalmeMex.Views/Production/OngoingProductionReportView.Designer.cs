using System.ComponentModel;

namespace ZalmeMex.Views.Production
{
    partial class OngoingProductionReportView
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components;

     
        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OngoingProductionReportView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceOngoingProduction = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductionDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNettoValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOngoingProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceOngoingProduction;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceOngoingProduction
            // 
            this.bindingSourceOngoingProduction.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.OngoingProductionDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductionDocument,
            this.colTotalNettoValue,
            this.colProductionDocumentDate,
            this.colRecipient});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(611, 435, 216, 185);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlwaysSearchPopup;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colProductionDocument
            // 
            resources.ApplyResources(this.colProductionDocument, "colProductionDocument");
            this.colProductionDocument.FieldName = "ProductionDocument.Number";
            this.colProductionDocument.Name = "colProductionDocument";
            // 
            // colTotalNettoValue
            // 
            resources.ApplyResources(this.colTotalNettoValue, "colTotalNettoValue");
            this.colTotalNettoValue.DisplayFormat.FormatString = "n2";
            this.colTotalNettoValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalNettoValue.FieldName = "TotalNettoValue";
            this.colTotalNettoValue.Name = "colTotalNettoValue";
            // 
            // colProductionDocumentDate
            // 
            resources.ApplyResources(this.colProductionDocumentDate, "colProductionDocumentDate");
            this.colProductionDocumentDate.FieldName = "ProductionDocument.PlannedDate";
            this.colProductionDocumentDate.Name = "colProductionDocumentDate";
            // 
            // colRecipient
            // 
            resources.ApplyResources(this.colRecipient, "colRecipient");
            this.colRecipient.FieldName = "ProductionDocument.Recipient.NameLine1";
            this.colRecipient.Name = "colRecipient";
            // 
            // OngoingProductionReportView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "OngoingProductionReportView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOngoingProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceOngoingProduction;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNettoValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
    }
}
