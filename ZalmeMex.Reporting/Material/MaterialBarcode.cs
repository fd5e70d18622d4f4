/*
 * Prints one Code 128 barcode for each row of the Material table in the report's typed dataset,
 * taking the barcode text from that row's Reference column. A single detail band holds the barcode
 * on a custom-size page with no top margin and a one-unit bottom margin.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using System.Windows;
using System.Drawing.Imaging;

namespace ZalmeMex.Reporting.Material {
    public class MaterialBarcode : DevExpress.XtraReports.UI.XtraReport {
        public MaterialBarcode() {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrBarCodeMain = new DevExpress.XtraReports.UI.XRBarCode();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.materialBarcodeDataSet1 = new ZalmeMex.Reporting.Material.MaterialBarcodeDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.materialBarcodeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCodeMain});
            this.Detail.HeightF = 221.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBarCodeMain
            // 
            this.xrBarCodeMain.Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrBarCodeMain.AutoModule = true;
            this.xrBarCodeMain.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Material.Reference")});
            this.xrBarCodeMain.LocationFloat = new DevExpress.Utils.PointFloat(39.58333F, 105.8333F);
            this.xrBarCodeMain.Name = "xrBarCodeMain";
            this.xrBarCodeMain.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarCodeMain.SizeF = new System.Drawing.SizeF(320.8333F, 90.70829F);
            this.xrBarCodeMain.StylePriority.UseTextAlignment = false;
            this.xrBarCodeMain.Symbology = code128Generator1;
            this.xrBarCodeMain.Text = "xrBarCodeMain";
            this.xrBarCodeMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 1.041698F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // materialBarcodeDataSet1
            // 
            this.materialBarcodeDataSet1.DataSetName = "MaterialBarcodeDataSet";
            this.materialBarcodeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MaterialBarcode
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataMember = "Material";
            this.DataSource = this.materialBarcodeDataSet1;
            this.DefaultPrinterSettingsUsing.UsePaperKind = true;
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
            this.PageHeight = 236;
            this.PageWidth = 394;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this.materialBarcodeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Disposes the components container only when called from Dispose() and the container
        /// exists, then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRBarCode xrBarCodeMain;
        private MaterialBarcodeDataSet materialBarcodeDataSet1;
        #endregion
    }
}
