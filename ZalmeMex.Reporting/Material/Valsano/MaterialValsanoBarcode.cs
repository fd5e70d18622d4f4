/*
 * Defines a single-label report. Each row of the dataset's Material table prints one label with a
 * logo image, a Code 128 barcode of Reference, and the row's Name, ExternalName and Reference
 * beside fixed captions, all separated by drawn lines. The page is a custom 394 by 236 size with
 * zero margins except a bottom margin of 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace ZalmeMex.Reporting.Material.Valsano
{
  /// <summary>
  /// Lays out the label; one Detail band is printed for each row of the Material table in
  /// materialBarcodeDataSet.
  /// </summary>
  public class MaterialValsanoBarcode : XtraReport
  {
    private IContainer components;
    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    /// <summary>
    /// Encodes Material.Reference as Code 128 with its text hidden, because xrLabel2 already prints
    /// the same reference as text.
    /// </summary>
    private XRBarCode xrBarCodeMain;
    private XRLabel xrLabel4;
    private XRLabel xrLabel3;
    private XRLabel xrLabel2;
    private XRLine xrLine5;
    private XRLine xrLine4;
    private XRLine xrLine3;
    private XRLine xrLine2;
    private XRLine xrLine1;
    private XRPictureBox xrPictureBox1;
    private XRLabel xrLabel8;
    private XRLabel xrLabel6;
    private XRLabel xrLabel5;
    private XRLabel xrLabel1;
    /// <summary>
    /// Set as the report's DataSource with DataMember "Material", so the "Material.*" bindings on
    /// the labels and the barcode read from this dataset.
    /// </summary>
    private MaterialBarcodeDataSet materialBarcodeDataSet;

    public MaterialValsanoBarcode()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The Detail band height of 221.875 plus the bottom margin of about 1.04 stays within the page
    /// height of 236, so each label fits on one page.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (MaterialValsanoBarcode));
      Code128Generator code128Generator = new Code128Generator();
      Detail = new DetailBand();
      xrLabel8 = new XRLabel();
      xrLabel6 = new XRLabel();
      xrLabel5 = new XRLabel();
      xrLabel1 = new XRLabel();
      xrLabel4 = new XRLabel();
      xrLabel3 = new XRLabel();
      xrLabel2 = new XRLabel();
      xrLine5 = new XRLine();
      xrLine4 = new XRLine();
      xrLine3 = new XRLine();
      xrLine2 = new XRLine();
      xrLine1 = new XRLine();
      xrPictureBox1 = new XRPictureBox();
      xrBarCodeMain = new XRBarCode();
      TopMargin = new TopMarginBand();
      BottomMargin = new BottomMarginBand();
      materialBarcodeDataSet = new MaterialBarcodeDataSet();
      ((ISupportInitialize) materialBarcodeDataSet).BeginInit();
      ((ISupportInitialize) this).BeginInit();
      Detail.Controls.AddRange(new XRControl[14]
      {
        xrLabel8,
        xrLabel6,
        xrLabel5,
        xrLabel1,
        xrLabel4,
        xrLabel3,
        xrLabel2,
        xrLine5,
        xrLine4,
        xrLine3,
        xrLine2,
        xrLine1,
        xrPictureBox1,
        xrBarCodeMain
      });
      Detail.HeightF = 221.875f;
      Detail.Name = "Detail";
      Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      Detail.TextAlignment = TextAlignment.TopLeft;
      xrLabel8.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel8.LocationFloat = new PointFloat(9.999998f, 188.875f);
      xrLabel8.Name = "xrLabel8";
      xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel8.SizeF = new SizeF(67.45827f, 23f);
      xrLabel8.StylePriority.UseFont = false;
      xrLabel8.StylePriority.UseTextAlignment = false;
      xrLabel8.Text = "Podpis:";
      xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel6.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel6.LocationFloat = new PointFloat(10.00001f, 153.3021f);
      xrLabel6.Name = "xrLabel6";
      xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel6.SizeF = new SizeF(72.91666f, 23f);
      xrLabel6.StylePriority.UseFont = false;
      xrLabel6.StylePriority.UseTextAlignment = false;
      xrLabel6.Text = "Index:";
      xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel5.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel5.LocationFloat = new PointFloat(10.00001f, 122.6667f);
      xrLabel5.Name = "xrLabel5";
      xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel5.SizeF = new SizeF(72.91666f, 23.00002f);
      xrLabel5.StylePriority.UseFont = false;
      xrLabel5.StylePriority.UseTextAlignment = false;
      xrLabel5.Text = "Nazwa DE:";
      xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel1.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel1.LocationFloat = new PointFloat(10.00001f, 89.91667f);
      xrLabel1.Name = "xrLabel1";
      xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel1.SizeF = new SizeF(72.91666f, 23f);
      xrLabel1.StylePriority.UseFont = false;
      xrLabel1.StylePriority.UseTextAlignment = false;
      xrLabel1.Text = "Nazwa PL:";
      xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel4.CanGrow = false;
      xrLabel4.DataBindings.AddRange(new XRBinding[1]
      {
        new XRBinding("Text", null, "Material.Name")
      });
      xrLabel4.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel4.LocationFloat = new PointFloat(103.4583f, 89.91667f);
      xrLabel4.Name = "xrLabel4";
      xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel4.SizeF = new SizeF(281.2917f, 23f);
      xrLabel4.StylePriority.UseFont = false;
      xrLabel4.StylePriority.UseTextAlignment = false;
      xrLabel4.Text = "xrLabel4";
      xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel3.CanGrow = false;
      xrLabel3.DataBindings.AddRange(new XRBinding[1]
      {
        new XRBinding("Text", null, "Material.ExternalName")
      });
      xrLabel3.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel3.LocationFloat = new PointFloat(103.4583f, 122.6667f);
      xrLabel3.Name = "xrLabel3";
      xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel3.SizeF = new SizeF(281.2917f, 22.99998f);
      xrLabel3.StylePriority.UseFont = false;
      xrLabel3.StylePriority.UseTextAlignment = false;
      xrLabel3.Text = "xrLabel3";
      xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
      xrLabel2.CanGrow = false;
      xrLabel2.DataBindings.AddRange(new XRBinding[1]
      {
        new XRBinding("Text", null, "Material.Reference")
      });
      xrLabel2.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      xrLabel2.LocationFloat = new PointFloat(103.4583f, 153.3021f);
      xrLabel2.Name = "xrLabel2";
      xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabel2.SizeF = new SizeF(281.2917f, 23f);
      xrLabel2.StylePriority.UseFont = false;
      xrLabel2.StylePriority.UseTextAlignment = false;
      xrLabel2.Text = "xrLabel2";
      xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
      xrLine5.LineDirection = LineDirection.BackSlant;
      xrLine5.LocationFloat = new PointFloat(91.20834f, 1.08339f);
      xrLine5.Name = "xrLine5";
      xrLine5.SizeF = new SizeF(6.25f, 177.2187f);
      xrLine4.LocationFloat = new PointFloat(3f, 83.30209f);
      xrLine4.Name = "xrLine4";
      xrLine4.SizeF = new SizeF(384.75f, 6.614594f);
      xrLine3.LocationFloat = new PointFloat(0.0f, 178.3021f);
      xrLine3.Name = "xrLine3";
      xrLine3.SizeF = new SizeF(384.7501f, 3.359406f);
      xrLine2.LocationFloat = new PointFloat(3f, 147.6667f);
      xrLine2.Name = "xrLine2";
      xrLine2.SizeF = new SizeF(384.7501f, 5.635391f);
      xrLine1.LocationFloat = new PointFloat(3f, 115.9167f);
      xrLine1.Name = "xrLine1";
      xrLine1.SizeF = new SizeF(384.75f, 6.750008f);
      xrPictureBox1.Image = (System.Drawing.Image) resources.GetObject("xrPictureBox1.Image");
      xrPictureBox1.LocationFloat = new PointFloat(9.999998f, 18.00001f);
      xrPictureBox1.Name = "xrPictureBox1";
      xrPictureBox1.SizeF = new SizeF(72.91666f, 50.08328f);
      xrPictureBox1.Sizing = ImageSizeMode.Squeeze;
      xrBarCodeMain.Alignment = TextAlignment.MiddleCenter;
      xrBarCodeMain.AutoModule = true;
      xrBarCodeMain.DataBindings.AddRange(new XRBinding[1]
      {
        new XRBinding("Text", null, "Material.Reference")
      });
      xrBarCodeMain.LocationFloat = new PointFloat(103.4583f, 12f);
      xrBarCodeMain.Name = "xrBarCodeMain";
      xrBarCodeMain.Padding = new PaddingInfo(10, 10, 0, 0, 100f);
      xrBarCodeMain.ShowText = false;
      xrBarCodeMain.SizeF = new SizeF(280.5417f, 64.66662f);
      xrBarCodeMain.StylePriority.UseTextAlignment = false;
      xrBarCodeMain.Symbology = code128Generator;
      xrBarCodeMain.Text = "xrBarCodeMain";
      xrBarCodeMain.TextAlignment = TextAlignment.MiddleCenter;
      TopMargin.HeightF = 0.0f;
      TopMargin.Name = "TopMargin";
      TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      TopMargin.TextAlignment = TextAlignment.TopLeft;
      BottomMargin.HeightF = 1.041698f;
      BottomMargin.Name = "BottomMargin";
      BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      BottomMargin.TextAlignment = TextAlignment.TopLeft;
      materialBarcodeDataSet.DataSetName = "MaterialBarcodeDataSet";
      materialBarcodeDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      Bands.AddRange(new Band[3]
      {
        Detail,
        TopMargin,
        BottomMargin
      });
      DataMember = "Material";
      DataSource = materialBarcodeDataSet;
      DefaultPrinterSettingsUsing.UsePaperKind = true;
      DrawGrid = false;
      Font = new Font("Times New Roman", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      Margins = new System.Drawing.Printing.Margins(0, 0, 0, 1);
      PageHeight = 236;
      PageWidth = 394;
      PaperKind = System.Drawing.Printing.PaperKind.Custom;
      SnapToGrid = false;
      TextAlignment = TextAlignment.MiddleCenter;
      Version = "12.2";
      ((ISupportInitialize) materialBarcodeDataSet).EndInit();
      ((ISupportInitialize) this).EndInit();
    }
  }
}
