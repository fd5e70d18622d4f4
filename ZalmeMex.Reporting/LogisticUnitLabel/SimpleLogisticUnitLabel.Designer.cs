using DevExpress.XtraPrinting.BarCode;

namespace ZalmeMex.Reporting.LogisticUnitLabel
{
    partial class SimpleLogisticUnitLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.EAN128Generator ean128Generator1 = new DevExpress.XtraPrinting.BarCode.EAN128Generator();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            logisticUnitLabelDataSet1 = new ZalmeMex.Reporting.LogisticUnitLabel.LogisticUnitLabelDataSet();
            ((System.ComponentModel.ISupportInitialize)(logisticUnitLabelDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrBarCode1});
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBarCode1
            // 
            xrBarCode1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LogisticUnitData.Reference")});
            xrBarCode1.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(51.04167F, 10.00001F);
            xrBarCode1.Name = "xrBarCode1";
            xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            xrBarCode1.SizeF = new System.Drawing.SizeF(547.9166F, 79.99998F);
            xrBarCode1.StylePriority.UseFont = false;
            xrBarCode1.StylePriority.UseTextAlignment = false;
            xrBarCode1.Symbology =ean128Generator1;
            xrBarCode1.Text = "xrBarCode1";
            xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // logisticUnitLabelDataSet1
            // 
            logisticUnitLabelDataSet1.DataSetName = "LogisticUnitLabelDataSet";
            logisticUnitLabelDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SimpleLogisticUnitLabel
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            DataMember = "LogisticUnitData";
            DataSource = logisticUnitLabelDataSet1;
            Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(logisticUnitLabelDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private LogisticUnitLabelDataSet logisticUnitLabelDataSet1;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
    }
}
