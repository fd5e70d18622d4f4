/*
 * Defines a DevExpress A4 report that lists stocktaking items from a WarehouseTakingDataSet. Each
 * Item row prints in the detail table, under column headings that repeat on every page. A page
 * header shows the title, subtitle, date, picture and two party blocks bound to Left and Right.
 * Footers hold an optional comment and two signature lines. Hidden boolean parameters switch
 * content on or off: most do so through formatting rules, while ShowReference is applied in code
 * by deleting the reference columns before printing.
 */
using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Collections.Generic;
using ZalmeMex.Common;
using System.Data;

namespace ZalmeMex.Reporting.WarehouseTaking
{
	/// <summary>
	/// Report class whose layout is built in InitializeComponent; the only runtime logic is the
	/// column removal in BeforeReportPrint.
	/// </summary>
	public class WarehouseTakingReport : DevExpress.XtraReports.UI.XtraReport
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable xrTableTop;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellName;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTable xrTableBottom;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private WarehouseTakingDataSet documentDataSet;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.FormattingRule showPriceRule;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Each parameter is a hidden bool defaulting to False, and a rule whose condition tests
		/// "== False" hides the controls it is attached to. By default, those controls are
		/// therefore hidden until the caller sets the parameter to true.
		/// </summary>
		private Parameter ShowPrice;
		private Parameter ShowRight;
		private Parameter ShowInvoice;
		private FormattingRule showInvoiceRule;
		private FormattingRule showRightRule;
		private FormattingRule vatDet1Rule;
		private FormattingRule vatDet2Rule;
		private FormattingRule vatDet3Rule;
		private FormattingRule vatDet4Rule;
		private FormattingRule vatDet5Rule;
		private FormattingRule vatDet6Rule;
		private Parameter VatDet1;
		private Parameter VatDet2;
		private Parameter VatDet3;
		private Parameter VatDet4;
		private Parameter VatDet5;
		private Parameter VatDet6;
		private XRLabel xrLabel36;
		private XRLabel xrLabel35;
		private XRLabel xrLabel37;
		private FormattingRule showCommentRule;
		private XRLabel xrLabel38;
		private Parameter ShowComment;
		/// <summary>
		/// When ShowInvoice is False, this rule sets zero padding and top-centre alignment on the
		/// "Uwagi:" label instead of hiding it.
		/// </summary>
		private FormattingRule commentAlign;
		/// <summary>
		/// Holds the comment label and text; showCommentRule hides the whole band when ShowComment
		/// is False, and PrintAtBottom pushes it to the page bottom.
		/// </summary>
		private GroupFooterBand GroupFooter3;
		/// <summary>
		/// Carries xrTableTop, and RepeatEveryPage reprints the column headings above the detail
		/// rows on each page.
		/// </summary>
		private GroupHeaderBand GroupHeader1;
		private XRPictureBox xrPictureBox1;
		private XRLabel xrLabel40;
		private XRLabel xrLabel39;
		/// <summary>
		/// Pairs with xrTableCellReferenceTop as the same column, in the detail table and the
		/// header table.
		/// </summary>
		private XRTableCell xrTableCellReferenceBottom;
		private XRTableCell xrTableCellReferenceTop;
		/// <summary>
		/// No formatting rule uses this parameter; BeforeReportPrint reads it directly.
		/// </summary>
		private Parameter ShowReference;
		/// <summary>
		/// Assigned as DataSource with DataMember "Item", so Detail repeats once per Item row.
		/// </summary>
		private WarehouseTakingDataSet warehouseTakingDataSet;
		private XRLabel xrLabel4;
		private XRLabel xrLabel19;
		private XRLabel xrLabel26;
		private XRLabel xrLabel25;
		private XRLabel xrLabel24;
		private XRLabel xrLabel18;
		private XRLabel xrLabel17;
		private XRLabel xrLabel22;
		private XRLabel xrLabel21;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell9;

		/// <summary>
		/// Parameter values must be assigned after construction and before printing, since
		/// BeforeReportPrint unboxes them as bool.
		/// </summary>
		public WarehouseTakingReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once before the document is generated, so the table layout is settled before any
		/// row is laid out.
		/// </summary>
		protected override void BeforeReportPrint()
		{
			base.BeforeReportPrint();

			// The direct cast throws if a parameter's Value is null or not a bool; the ValueInfo
			// defaults of "False" cover parameters the caller leaves unset.
			var showPrice = (bool)Parameters["ShowPrice"].Value;

			var showReference = (bool)Parameters["ShowReference"].Value;

			// Both tables must lose the same column, or headings shift against values: with 7
			// header and 7 detail cells, each drops to 6, and "Kod" disappears together with its
			// Item.Reference values.
			if (!showReference)
			{
				xrTableTop.DeleteColumn(xrTableCellReferenceTop);
				xrTableBottom.DeleteColumn(xrTableCellReferenceBottom);
			}

		}

		private void xrTableTop_BeforePrint(object sender, PrintEventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer container when it is present, then lets the base report release
		/// its own resources.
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
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			xrTableBottom = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCellReferenceBottom = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			showPriceRule = new DevExpress.XtraReports.UI.FormattingRule();
			TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
			xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			showRightRule = new DevExpress.XtraReports.UI.FormattingRule();
			xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			xrTableTop = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCellReferenceTop = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCellName = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			showCommentRule = new DevExpress.XtraReports.UI.FormattingRule();
			xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			commentAlign = new DevExpress.XtraReports.UI.FormattingRule();
			showInvoiceRule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet1Rule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet2Rule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet3Rule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet4Rule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet5Rule = new DevExpress.XtraReports.UI.FormattingRule();
			vatDet6Rule = new DevExpress.XtraReports.UI.FormattingRule();
			PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
			ShowPrice = new DevExpress.XtraReports.Parameters.Parameter();
			ShowRight = new DevExpress.XtraReports.Parameters.Parameter();
			ShowInvoice = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet1 = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet2 = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet3 = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet4 = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet5 = new DevExpress.XtraReports.Parameters.Parameter();
			VatDet6 = new DevExpress.XtraReports.Parameters.Parameter();
			ShowComment = new DevExpress.XtraReports.Parameters.Parameter();
			GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
			GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			ShowReference = new DevExpress.XtraReports.Parameters.Parameter();
			warehouseTakingDataSet = new WarehouseTakingDataSet();
			xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(xrTableBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xrTableTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(warehouseTakingDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableBottom });
			Detail.HeightF = 21.12501F;
			Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
			Detail.Name = "Detail";
			Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
			Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTableBottom
			// 
			xrTableBottom.BorderColor = System.Drawing.Color.Black;
			xrTableBottom.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableBottom.Font = new System.Drawing.Font("Tahoma", 9F);
			xrTableBottom.ForeColor = System.Drawing.Color.Black;
			xrTableBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrTableBottom.Name = "xrTableBottom";
			xrTableBottom.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
			xrTableBottom.SizeF = new System.Drawing.SizeF(731F, 21.12501F);
			xrTableBottom.StylePriority.UseBorderColor = false;
			xrTableBottom.StylePriority.UseBorders = false;
			xrTableBottom.StylePriority.UseFont = false;
			xrTableBottom.StylePriority.UseForeColor = false;
			xrTableBottom.StylePriority.UseTextAlignment = false;
			xrTableBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
			// 
			// xrTableRow1
			// 
			xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCellReferenceBottom, xrTableCell8, xrTableCell2, xrTableCell3, xrTableCell10, xrTableCell11 });
			xrTableRow1.Name = "xrTableRow1";
			xrTableRow1.Weight = 1D;
			// 
			// xrTableCell1
			// 
			xrTableCell1.CanGrow = false;
			xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.Id") });
			xrTableCell1.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell1.Name = "xrTableCell1";
			xrTableCell1.StylePriority.UseFont = false;
			xrTableCell1.StylePriority.UseTextAlignment = false;
			xrTableCell1.Text = "xrTableCell1";
			xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell1.Weight = 14.750722810386641D;
			// 
			// xrTableCellReferenceBottom
			// 
			xrTableCellReferenceBottom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.Reference") });
			xrTableCellReferenceBottom.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCellReferenceBottom.Name = "xrTableCellReferenceBottom";
			xrTableCellReferenceBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			xrTableCellReferenceBottom.StylePriority.UseFont = false;
			xrTableCellReferenceBottom.StylePriority.UsePadding = false;
			xrTableCellReferenceBottom.Text = "xrTableCellReferenceBottom";
			xrTableCellReferenceBottom.Weight = 39.143628536342355D;
			// 
			// xrTableCell8
			// 
			xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.ExternalReference") });
			xrTableCell8.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell8.Name = "xrTableCell8";
			xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			xrTableCell8.StylePriority.UseFont = false;
			xrTableCell8.StylePriority.UsePadding = false;
			xrTableCell8.Text = "xrTableCell8";
			xrTableCell8.Weight = 51.444606318691239D;
			// 
			// xrTableCell2
			// 
			xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.Name") });
			xrTableCell2.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell2.Multiline = true;
			xrTableCell2.Name = "xrTableCell2";
			xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			xrTableCell2.StylePriority.UseFont = false;
			xrTableCell2.StylePriority.UsePadding = false;
			xrTableCell2.StylePriority.UseTextAlignment = false;
			xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			xrTableCell2.Weight = 116.27270657201746D;
			// 
			// xrTableCell3
			// 
			xrTableCell3.CanGrow = false;
			xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.Quantity", "{0:n2}") });
			xrTableCell3.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell3.Multiline = true;
			xrTableCell3.Name = "xrTableCell3";
			xrTableCell3.StylePriority.UseFont = false;
			xrTableCell3.StylePriority.UseTextAlignment = false;
			xrTableCell3.Text = "xrTableCell3";
			xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell3.Weight = 30.985351469332304D;
			// 
			// xrTableCell10
			// 
			xrTableCell10.CanGrow = false;
			xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.Place") });
			xrTableCell10.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell10.Multiline = true;
			xrTableCell10.Name = "xrTableCell10";
			xrTableCell10.StylePriority.UseFont = false;
			xrTableCell10.StylePriority.UseTextAlignment = false;
			xrTableCell10.Text = "xrTableCell10";
			xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell10.Weight = 33.924946550253543D;
			// 
			// showPriceRule
			// 
			showPriceRule.Condition = "[Parameters.ShowPrice] == False";
			showPriceRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			showPriceRule.Name = "showPriceRule";
			// 
			// TopMargin
			// 
			TopMargin.HeightF = 36F;
			TopMargin.Name = "TopMargin";
			TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			BottomMargin.HeightF = 19.83344F;
			BottomMargin.Name = "BottomMargin";
			BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// ReportHeader
			// 
			ReportHeader.Font = new System.Drawing.Font("Calibri", 12F);
			ReportHeader.HeightF = 0F;
			ReportHeader.Name = "ReportHeader";
			ReportHeader.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			ReportHeader.StylePriority.UseFont = false;
			// 
			// xrLabel36
			// 
			xrLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.Subtitle") });
			xrLabel36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(234.9608F, 29.24999F);
			xrLabel36.Name = "xrLabel36";
			xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel36.SizeF = new System.Drawing.SizeF(271.059F, 23F);
			xrLabel36.StylePriority.UseFont = false;
			xrLabel36.StylePriority.UseTextAlignment = false;
			xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel35
			// 
			xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.DocumentDate", "{0:yyyy-MM-dd}") });
			xrLabel35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(632.9895F, 32.62501F);
			xrLabel35.Name = "xrLabel35";
			xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel35.SizeF = new System.Drawing.SizeF(95.92542F, 23F);
			xrLabel35.StylePriority.UseFont = false;
			xrLabel35.Text = "xrLabel35";
			// 
			// xrLine1
			// 
			xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.12492F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new System.Drawing.SizeF(731F, 11.45834F);
			// 
			// xrLabel2
			// 
			xrLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(523.9146F, 32.62501F);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel2.SizeF = new System.Drawing.SizeF(109.0749F, 23F);
			xrLabel2.StylePriority.UseFont = false;
			xrLabel2.Text = "Data dokumentu:";
			// 
			// xrTable3
			// 
			xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.58326F);
			xrTable3.Name = "xrTable3";
			xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
			xrTable3.SizeF = new System.Drawing.SizeF(730.602F, 124.4167F);
			xrTable3.StylePriority.UseBorders = false;
			// 
			// xrTableRow3
			// 
			xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell15 });
			xrTableRow3.Name = "xrTableRow3";
			xrTableRow3.Weight = 1D;
			// 
			// xrTableCell15
			// 
			xrTableCell15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel21, xrLabel16, xrLabel15, xrLabel14, xrLabel12, xrLabel11, xrLabel9, xrLabel8, xrLabel7, xrLabel3, xrLabel4, xrLabel19, xrLabel26, xrLabel25, xrLabel24, xrLabel18, xrLabel17, xrLabel22 });
			xrTableCell15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrTableCell15.Name = "xrTableCell15";
			xrTableCell15.StylePriority.UseBorders = false;
			xrTableCell15.StylePriority.UseFont = false;
			xrTableCell15.Text = "xrTableCell15";
			xrTableCell15.Weight = 2.9060334918929307D;
			// 
			// xrLabel21
			// 
			xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.PostalCode") });
			xrLabel21.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 64.99999F);
			xrLabel21.Name = "xrLabel21";
			xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel21.SizeF = new System.Drawing.SizeF(47.93649F, 16F);
			xrLabel21.StylePriority.UseBorders = false;
			xrLabel21.StylePriority.UseFont = false;
			xrLabel21.Text = "xrLabel21";
			// 
			// xrLabel16
			// 
			xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.City") });
			xrLabel16.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(56.87504F, 65.00002F);
			xrLabel16.Name = "xrLabel16";
			xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel16.SizeF = new System.Drawing.SizeF(214.5816F, 16F);
			xrLabel16.StylePriority.UseBorders = false;
			xrLabel16.StylePriority.UseFont = false;
			xrLabel16.Text = "xrLabel16";
			// 
			// xrLabel15
			// 
			xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.Phone") });
			xrLabel15.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(60.27057F, 96.99997F);
			xrLabel15.Name = "xrLabel15";
			xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel15.SizeF = new System.Drawing.SizeF(279.1666F, 16F);
			xrLabel15.StylePriority.UseBorders = false;
			xrLabel15.StylePriority.UseFont = false;
			xrLabel15.Text = "xrLabel15";
			// 
			// xrLabel14
			// 
			xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.VAT") });
			xrLabel14.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(37.63334F, 80.99996F);
			xrLabel14.Name = "xrLabel14";
			xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel14.SizeF = new System.Drawing.SizeF(279.1666F, 16F);
			xrLabel14.StylePriority.UseBorders = false;
			xrLabel14.StylePriority.UseFont = false;
			xrLabel14.Text = "xrLabel14";
			// 
			// xrLabel12
			// 
			xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.PostalCode") });
			xrLabel12.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 65.00002F);
			xrLabel12.Name = "xrLabel12";
			xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel12.SizeF = new System.Drawing.SizeF(46.875F, 16F);
			xrLabel12.StylePriority.UseBorders = false;
			xrLabel12.StylePriority.UseFont = false;
			xrLabel12.Text = "xrLabel12";
			// 
			// xrLabel11
			// 
			xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.Street") });
			xrLabel11.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 49.00002F);
			xrLabel11.Name = "xrLabel11";
			xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel11.SizeF = new System.Drawing.SizeF(279.1667F, 16F);
			xrLabel11.StylePriority.UseBorders = false;
			xrLabel11.StylePriority.UseFont = false;
			xrLabel11.Text = "xrLabel11";
			// 
			// xrLabel9
			// 
			xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.Name1") });
			xrLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 33.00002F);
			xrLabel9.Name = "xrLabel9";
			xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel9.SizeF = new System.Drawing.SizeF(279.1667F, 16F);
			xrLabel9.StylePriority.UseBorders = false;
			xrLabel9.StylePriority.UseFont = false;
			xrLabel9.Text = "xrLabel9";
			// 
			// xrLabel8
			// 
			xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 97F);
			xrLabel8.Name = "xrLabel8";
			xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel8.SizeF = new System.Drawing.SizeF(46.875F, 15.99999F);
			xrLabel8.StylePriority.UseBorders = false;
			xrLabel8.StylePriority.UseFont = false;
			xrLabel8.Text = "Telefon:";
			// 
			// xrLabel7
			// 
			xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 81.29166F);
			xrLabel7.Name = "xrLabel7";
			xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel7.SizeF = new System.Drawing.SizeF(27.6333F, 15.70834F);
			xrLabel7.StylePriority.UseBorders = false;
			xrLabel7.StylePriority.UseFont = false;
			xrLabel7.Text = "NIP:";
			// 
			// xrLabel3
			// 
			xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Left.Title") });
			xrLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 10.00001F);
			xrLabel3.Name = "xrLabel3";
			xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel3.SizeF = new System.Drawing.SizeF(329.4372F, 22.99998F);
			xrLabel3.StylePriority.UseBorders = false;
			xrLabel3.StylePriority.UseFont = false;
			xrLabel3.Text = "xrLabel3";
			// 
			// xrLabel4
			// 
			xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.Title") });
			xrLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(458.0836F, 10.00001F);
			xrLabel4.Name = "xrLabel4";
			xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel4.SizeF = new System.Drawing.SizeF(262.5184F, 23F);
			xrLabel4.StylePriority.UseBorders = false;
			xrLabel4.StylePriority.UseFont = false;
			xrLabel4.Text = "xrLabel4";
			// 
			// xrLabel19
			// 
			xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.VAT") });
			xrLabel19.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(494.9987F, 81.29161F);
			xrLabel19.Name = "xrLabel19";
			xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel19.SizeF = new System.Drawing.SizeF(149.2829F, 16F);
			xrLabel19.StylePriority.UseBorders = false;
			xrLabel19.StylePriority.UseFont = false;
			xrLabel19.Text = "xrLabel19";
			// 
			// xrLabel26
			// 
			xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel26.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(458.0836F, 81.29161F);
			xrLabel26.Name = "xrLabel26";
			xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel26.SizeF = new System.Drawing.SizeF(34.81192F, 15.70834F);
			xrLabel26.StylePriority.UseBorders = false;
			xrLabel26.StylePriority.UseFont = false;
			xrLabel26.Text = "NIP:";
			// 
			// xrLabel25
			// 
			xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel25.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(458.0836F, 97.29166F);
			xrLabel25.Name = "xrLabel25";
			xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel25.SizeF = new System.Drawing.SizeF(45.83334F, 16F);
			xrLabel25.StylePriority.UseBorders = false;
			xrLabel25.StylePriority.UseFont = false;
			xrLabel25.Text = "Telefon";
			// 
			// xrLabel24
			// 
			xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.Name1") });
			xrLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 32.99996F);
			xrLabel24.Name = "xrLabel24";
			xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel24.SizeF = new System.Drawing.SizeF(261.4583F, 16F);
			xrLabel24.StylePriority.UseBorders = false;
			xrLabel24.StylePriority.UseFont = false;
			xrLabel24.Text = "xrLabel24";
			// 
			// xrLabel18
			// 
			xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.Phone") });
			xrLabel18.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(506.0202F, 97.62513F);
			xrLabel18.Name = "xrLabel18";
			xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel18.SizeF = new System.Drawing.SizeF(177.0833F, 16F);
			xrLabel18.StylePriority.UseBorders = false;
			xrLabel18.StylePriority.UseFont = false;
			xrLabel18.Text = "xrLabel18";
			// 
			// xrLabel17
			// 
			xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.City") });
			xrLabel17.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(506.0202F, 65.00006F);
			xrLabel17.Name = "xrLabel17";
			xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel17.SizeF = new System.Drawing.SizeF(214.5816F, 16F);
			xrLabel17.StylePriority.UseBorders = false;
			xrLabel17.StylePriority.UseFont = false;
			xrLabel17.Text = "xrLabel17";
			// 
			// xrLabel22
			// 
			xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Right.Street") });
			xrLabel22.Font = new System.Drawing.Font("Tahoma", 8F);
			xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 49.00001F);
			xrLabel22.Name = "xrLabel22";
			xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel22.SizeF = new System.Drawing.SizeF(261.4584F, 16F);
			xrLabel22.StylePriority.UseBorders = false;
			xrLabel22.StylePriority.UseFont = false;
			xrLabel22.Text = "xrLabel22";
			// 
			// showRightRule
			// 
			showRightRule.Condition = "[Parameters.ShowRight] == False";
			showRightRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			showRightRule.Name = "showRightRule";
			// 
			// xrLabel1
			// 
			xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.Title") });
			xrLabel1.Font = new System.Drawing.Font("Tahoma", 16F);
			xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(121.875F, 0F);
			xrLabel1.Name = "xrLabel1";
			xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel1.SizeF = new System.Drawing.SizeF(504.7831F, 29.25F);
			xrLabel1.StylePriority.UseFont = false;
			xrLabel1.StylePriority.UseTextAlignment = false;
			xrLabel1.Text = "xrLabel1";
			xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// PageHeader
			// 
			PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox1, xrLabel1, xrTable3, xrLabel2, xrLine1, xrLabel35, xrLabel36 });
			PageHeader.HeightF = 211F;
			PageHeader.Name = "PageHeader";
			// 
			// xrPictureBox1
			// 
			xrPictureBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("ImageSource", null, "General.Picture") });
			xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999998F);
			xrPictureBox1.Name = "xrPictureBox1";
			xrPictureBox1.SizeF = new System.Drawing.SizeF(121.875F, 72.12492F);
			xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
			// 
			// xrTableTop
			// 
			xrTableTop.BackColor = System.Drawing.Color.Transparent;
			xrTableTop.BorderColor = System.Drawing.Color.Black;
			xrTableTop.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableTop.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			xrTableTop.ForeColor = System.Drawing.Color.Navy;
			xrTableTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			xrTableTop.Name = "xrTableTop";
			xrTableTop.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
			xrTableTop.SizeF = new System.Drawing.SizeF(731F, 30F);
			xrTableTop.StylePriority.UseBackColor = false;
			xrTableTop.StylePriority.UseBorderColor = false;
			xrTableTop.StylePriority.UseBorders = false;
			xrTableTop.StylePriority.UseFont = false;
			xrTableTop.StylePriority.UseForeColor = false;
			xrTableTop.StylePriority.UseTextAlignment = false;
			xrTableTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
			xrTableTop.BeforePrint += new PrintEventHandler(xrTableTop_BeforePrint);
			// 
			// xrTableRow2
			// 
			xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, xrTableCellReferenceTop, xrTableCell5, xrTableCellName, xrTableCell6, xrTableCell7, xrTableCell9 });
			xrTableRow2.Name = "xrTableRow2";
			xrTableRow2.Weight = 1D;
			// 
			// xrTableCell4
			// 
			xrTableCell4.CanGrow = false;
			xrTableCell4.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell4.ForeColor = System.Drawing.Color.Black;
			xrTableCell4.Name = "xrTableCell4";
			xrTableCell4.StylePriority.UseFont = false;
			xrTableCell4.StylePriority.UseForeColor = false;
			xrTableCell4.StylePriority.UseTextAlignment = false;
			xrTableCell4.Text = "Nr";
			xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell4.Weight = 14.782738130794531D;
			// 
			// xrTableCellReferenceTop
			// 
			xrTableCellReferenceTop.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCellReferenceTop.ForeColor = System.Drawing.Color.Black;
			xrTableCellReferenceTop.Name = "xrTableCellReferenceTop";
			xrTableCellReferenceTop.StylePriority.UseFont = false;
			xrTableCellReferenceTop.StylePriority.UseForeColor = false;
			xrTableCellReferenceTop.StylePriority.UseTextAlignment = false;
			xrTableCellReferenceTop.Text = "Kod";
			xrTableCellReferenceTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCellReferenceTop.Weight = 39.228587498895841D;
			// 
			// xrTableCell5
			// 
			xrTableCell5.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell5.ForeColor = System.Drawing.Color.Black;
			xrTableCell5.Name = "xrTableCell5";
			xrTableCell5.StylePriority.UseFont = false;
			xrTableCell5.StylePriority.UseForeColor = false;
			xrTableCell5.StylePriority.UseTextAlignment = false;
			xrTableCell5.Text = "Kod zewn.";
			xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell5.Weight = 51.556268909469741D;
			// 
			// xrTableCellName
			// 
			xrTableCellName.CanGrow = false;
			xrTableCellName.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCellName.ForeColor = System.Drawing.Color.Black;
			xrTableCellName.Name = "xrTableCellName";
			xrTableCellName.StylePriority.UseFont = false;
			xrTableCellName.StylePriority.UseForeColor = false;
			xrTableCellName.StylePriority.UseTextAlignment = false;
			xrTableCellName.Text = "Nazwa";
			xrTableCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCellName.Weight = 116.52509695843953D;
			// 
			// xrTableCell6
			// 
			xrTableCell6.CanGrow = false;
			xrTableCell6.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell6.ForeColor = System.Drawing.Color.Black;
			xrTableCell6.Multiline = true;
			xrTableCell6.Name = "xrTableCell6";
			xrTableCell6.StylePriority.UseFont = false;
			xrTableCell6.StylePriority.UseForeColor = false;
			xrTableCell6.StylePriority.UseTextAlignment = false;
			xrTableCell6.Text = "Ilość";
			xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell6.Weight = 31.052605117954878D;
			// 
			// xrTableCell7
			// 
			xrTableCell7.CanGrow = false;
			xrTableCell7.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell7.ForeColor = System.Drawing.Color.Black;
			xrTableCell7.Multiline = true;
			xrTableCell7.Name = "xrTableCell7";
			xrTableCell7.StylePriority.UseFont = false;
			xrTableCell7.StylePriority.UseForeColor = false;
			xrTableCell7.StylePriority.UseTextAlignment = false;
			xrTableCell7.Text = "Miejsce";
			xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell7.Weight = 33.998558313526854D;
			// 
			// xrLabel37
			// 
			xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.Comment") });
			xrLabel37.Font = new System.Drawing.Font("Tahoma", 6F);
			xrLabel37.FormattingRules.Add(showCommentRule);
			xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(100F, 34.58352F);
			xrLabel37.Multiline = true;
			xrLabel37.Name = "xrLabel37";
			xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel37.SizeF = new System.Drawing.SizeF(311.2288F, 70.70815F);
			xrLabel37.StylePriority.UseBorders = false;
			xrLabel37.StylePriority.UseFont = false;
			xrLabel37.StylePriority.UseTextAlignment = false;
			xrLabel37.Text = "xrLabel37";
			xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// showCommentRule
			// 
			showCommentRule.Condition = "[Parameters.ShowComment] == False";
			showCommentRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			showCommentRule.Name = "showCommentRule";
			// 
			// xrLabel38
			// 
			xrLabel38.Font = new System.Drawing.Font("Tahoma", 6F);
			xrLabel38.FormattingRules.Add(showCommentRule);
			xrLabel38.FormattingRules.Add(commentAlign);
			xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.58352F);
			xrLabel38.Name = "xrLabel38";
			xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel38.SizeF = new System.Drawing.SizeF(99.99999F, 23F);
			xrLabel38.StylePriority.UseFont = false;
			xrLabel38.Text = "Uwagi:";
			// 
			// commentAlign
			// 
			commentAlign.Condition = "[Parameters.ShowInvoice] == False";
			commentAlign.Formatting.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			commentAlign.Formatting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			commentAlign.Name = "commentAlign";
			// 
			// showInvoiceRule
			// 
			showInvoiceRule.Condition = "[Parameters.ShowInvoice] == False";
			showInvoiceRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			showInvoiceRule.Name = "showInvoiceRule";
			// 
			// vatDet1Rule
			// 
			vatDet1Rule.Condition = "[Parameters.VatDet1] == False";
			vatDet1Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet1Rule.Name = "vatDet1Rule";
			// 
			// vatDet2Rule
			// 
			vatDet2Rule.Condition = "[Parameters.VatDet2] == False";
			vatDet2Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet2Rule.Name = "vatDet2Rule";
			// 
			// vatDet3Rule
			// 
			vatDet3Rule.Condition = "[Parameters.VatDet3] == False";
			vatDet3Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet3Rule.Name = "vatDet3Rule";
			// 
			// vatDet4Rule
			// 
			vatDet4Rule.Condition = "[Parameters.VatDet4] == False";
			vatDet4Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet4Rule.Name = "vatDet4Rule";
			// 
			// vatDet5Rule
			// 
			vatDet5Rule.Condition = "[Parameters.VatDet5] == False";
			vatDet5Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet5Rule.Name = "vatDet5Rule";
			// 
			// vatDet6Rule
			// 
			vatDet6Rule.Condition = "[Parameters.VatDet6] == False";
			vatDet6Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
			vatDet6Rule.Name = "vatDet6Rule";
			// 
			// PageFooter
			// 
			PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2 });
			PageFooter.HeightF = 118.9583F;
			PageFooter.Name = "PageFooter";
			// 
			// xrPageInfo2
			// 
			xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 9.75F);
			xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(680.4584F, 101.1667F);
			xrPageInfo2.Name = "xrPageInfo2";
			xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrPageInfo2.SizeF = new System.Drawing.SizeF(48.95837F, 17.79162F);
			xrPageInfo2.StylePriority.UseFont = false;
			xrPageInfo2.StylePriority.UseTextAlignment = false;
			xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrLabel5
			// 
			xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.LeftSignTitle") });
			xrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(23.41671F, 81.1667F);
			xrLabel5.Name = "xrLabel5";
			xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel5.SizeF = new System.Drawing.SizeF(316.0204F, 23F);
			xrLabel5.StylePriority.UseFont = false;
			xrLabel5.StylePriority.UseTextAlignment = false;
			xrLabel5.Text = "xrLabel5";
			xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel6
			// 
			xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.RightSignTitle") });
			xrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(401.6455F, 81.1667F);
			xrLabel6.Name = "xrLabel6";
			xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel6.SizeF = new System.Drawing.SizeF(307.7713F, 23F);
			xrLabel6.StylePriority.UseFont = false;
			xrLabel6.StylePriority.UseTextAlignment = false;
			xrLabel6.Text = "xrLabel6";
			xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLine2
			// 
			xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(23.41671F, 58.16665F);
			xrLine2.Name = "xrLine2";
			xrLine2.SizeF = new System.Drawing.SizeF(316.0204F, 23F);
			// 
			// xrLine3
			// 
			xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(401.6455F, 58.16665F);
			xrLine3.Name = "xrLine3";
			xrLine3.SizeF = new System.Drawing.SizeF(307.7714F, 23F);
			// 
			// ReportFooter
			// 
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel40, xrLabel39, xrLine2, xrLabel5, xrLine3, xrLabel6 });
			ReportFooter.HeightF = 128.1667F;
			ReportFooter.KeepTogether = true;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.PrintAtBottom = true;
			// 
			// xrLabel40
			// 
			xrLabel40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.SignatureRight") });
			xrLabel40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(401.6455F, 105.1666F);
			xrLabel40.Name = "xrLabel40";
			xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel40.SizeF = new System.Drawing.SizeF(307.2694F, 23F);
			xrLabel40.StylePriority.UseFont = false;
			xrLabel40.StylePriority.UseTextAlignment = false;
			xrLabel40.Text = "xrLabel40";
			xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel39
			// 
			xrLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "General.SignatureLeft") });
			xrLabel39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(23.41684F, 105.1667F);
			xrLabel39.Name = "xrLabel39";
			xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel39.SizeF = new System.Drawing.SizeF(316.0204F, 23F);
			xrLabel39.StylePriority.UseFont = false;
			xrLabel39.StylePriority.UseTextAlignment = false;
			xrLabel39.Text = "xrLabel39";
			xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ShowPrice
			// 
			ShowPrice.Name = "ShowPrice";
			ShowPrice.Type = typeof(bool);
			ShowPrice.ValueInfo = "False";
			ShowPrice.Visible = false;
			// 
			// ShowRight
			// 
			ShowRight.Name = "ShowRight";
			ShowRight.Type = typeof(bool);
			ShowRight.ValueInfo = "False";
			ShowRight.Visible = false;
			// 
			// ShowInvoice
			// 
			ShowInvoice.Name = "ShowInvoice";
			ShowInvoice.Type = typeof(bool);
			ShowInvoice.ValueInfo = "False";
			ShowInvoice.Visible = false;
			// 
			// VatDet1
			// 
			VatDet1.Name = "VatDet1";
			VatDet1.Type = typeof(bool);
			VatDet1.ValueInfo = "False";
			VatDet1.Visible = false;
			// 
			// VatDet2
			// 
			VatDet2.Name = "VatDet2";
			VatDet2.Type = typeof(bool);
			VatDet2.ValueInfo = "False";
			VatDet2.Visible = false;
			// 
			// VatDet3
			// 
			VatDet3.Name = "VatDet3";
			VatDet3.Type = typeof(bool);
			VatDet3.ValueInfo = "False";
			VatDet3.Visible = false;
			// 
			// VatDet4
			// 
			VatDet4.Name = "VatDet4";
			VatDet4.Type = typeof(bool);
			VatDet4.ValueInfo = "False";
			VatDet4.Visible = false;
			// 
			// VatDet5
			// 
			VatDet5.Name = "VatDet5";
			VatDet5.Type = typeof(bool);
			VatDet5.ValueInfo = "False";
			VatDet5.Visible = false;
			// 
			// VatDet6
			// 
			VatDet6.Name = "VatDet6";
			VatDet6.Type = typeof(bool);
			VatDet6.ValueInfo = "False";
			VatDet6.Visible = false;
			// 
			// ShowComment
			// 
			ShowComment.Name = "ShowComment";
			ShowComment.Type = typeof(bool);
			ShowComment.ValueInfo = "False";
			ShowComment.Visible = false;
			// 
			// GroupFooter3
			// 
			GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel38, xrLabel37 });
			GroupFooter3.FormattingRules.Add(showCommentRule);
			GroupFooter3.HeightF = 109.375F;
			GroupFooter3.KeepTogether = true;
			GroupFooter3.Level = 1;
			GroupFooter3.Name = "GroupFooter3";
			GroupFooter3.PrintAtBottom = true;
			// 
			// GroupHeader1
			// 
			GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableTop });
			GroupHeader1.HeightF = 30F;
			GroupHeader1.KeepTogether = true;
			GroupHeader1.Name = "GroupHeader1";
			GroupHeader1.RepeatEveryPage = true;
			// 
			// ShowReference
			// 
			ShowReference.Name = "ShowReference";
			ShowReference.Type = typeof(bool);
			ShowReference.ValueInfo = "False";
			ShowReference.Visible = false;
			// 
			// warehouseTakingDataSet
			// 
			warehouseTakingDataSet.DataSetName = "WarehouseTakingDataSet";
			warehouseTakingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// xrTableCell9
			// 
			xrTableCell9.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell9.ForeColor = System.Drawing.Color.Black;
			xrTableCell9.Multiline = true;
			xrTableCell9.Name = "xrTableCell9";
			xrTableCell9.StylePriority.UseFont = false;
			xrTableCell9.StylePriority.UseForeColor = false;
			xrTableCell9.StylePriority.UseTextAlignment = false;
			xrTableCell9.Text = "Jednostka";
			xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell9.Weight = 33.998558313526854D;
			// 
			// xrTableCell11
			// 
			xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Item.LogisticUnitReference") });
			xrTableCell11.Font = new System.Drawing.Font("Tahoma", 6F);
			xrTableCell11.Multiline = true;
			xrTableCell11.Name = "xrTableCell11";
			xrTableCell11.StylePriority.UseFont = false;
			xrTableCell11.StylePriority.UseTextAlignment = false;
			xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell11.Weight = 33.924946550253543D;
			// 
			// WarehouseTakingReport
			// 
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { PageFooter, Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, ReportFooter, GroupFooter3, GroupHeader1 });
			DataMember = "Item";
			DataSource = warehouseTakingDataSet;
			FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { showPriceRule, showInvoiceRule, vatDet1Rule, vatDet2Rule, vatDet3Rule, vatDet4Rule, vatDet5Rule, vatDet6Rule, showRightRule, showCommentRule, commentAlign });
			Margins = new System.Drawing.Printing.Margins(46, 50, 36, 20);
			PageHeight = 1169;
			PageWidth = 827;
			PaperKind = System.Drawing.Printing.PaperKind.A4;
			Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ShowPrice, ShowRight, ShowInvoice, VatDet1, VatDet2, VatDet3, VatDet4, VatDet5, VatDet6, ShowComment, ShowReference });
			Scripts.OnBeforePrint = "DocumentReport_BeforePrint";
			ScriptsSource = "\r\n";
			Version = "19.1";
			((System.ComponentModel.ISupportInitialize)(xrTableBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xrTableTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(warehouseTakingDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
