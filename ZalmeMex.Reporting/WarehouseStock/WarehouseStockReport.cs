/*
 * Builds an A4 stock listing that prints one bordered table row per record of the
 * WarehouseStockData table of its data set. Each page opens with a bound title, a site name and
 * the current date, and a group header holds the column captions. The caption table and the detail
 * table hold eleven cells in the same order with matching weights, so headers and values line up.
 * Four hidden boolean parameters, set by the caller, decide which optional column groups survive:
 * the caption table's BeforePrint handler removes the unwanted cells from both tables. Two
 * formatting rules shared by every detail cell tint a row when stock net of reservation falls
 * outside its min/max bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZalmeMex.Reporting.WarehouseStock
{
    public class WarehouseStockReport : XtraReport
    {
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Report data source; cells bind to its WarehouseStockData, Site and General members by
        /// path.
        /// </summary>
        private WarehouseStockReportDataSet warehouseStockReportDataSet1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Caption row in the group header; its BeforePrint event drives column removal for both
        /// tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableTop;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTopPlace;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTopLotDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTopSinglePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTopValue;
        /// <summary>
        /// Detail row; its cells keep the same order as xrTableTop's, since the same parameters
        /// remove matching cells from each.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableBottom;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBottomPlace;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBottomLotDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1BottomSinglePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBottomValue;
        /// <summary>
        /// Hidden parameters like this are never prompted for, so the code that prints the report
        /// must assign them; the handler unboxes each Value as bool, so it must hold a bool when
        /// printing starts.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ShowPlace;
        private DevExpress.XtraReports.Parameters.Parameter ShowValue;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBottomMinQuaintity;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBottomMaxQuantity;
        private XRTableCell xrTableCellTopMinQuantity;
        private XRTableCell xrTableCellTopMaxQuantity;
        private DevExpress.XtraReports.Parameters.Parameter ShowMinMax;
        /// <summary>
        /// Tints a row PeachPuff when ShowMinMax is on, MinQuantity is set and Quantity minus
        /// Reservation is below it: Quantity 10, Reservation 4, MinQuantity 8 gives 6 &lt; 8, so
        /// the row is tinted.
        /// </summary>
        private FormattingRule formattingRuleMinQuantity;
        /// <summary>
        /// Same test against MaxQuantity, tinting Lavender: Quantity 20, Reservation 2, MaxQuantity
        /// 15 gives 18 &gt; 15.
        /// </summary>
        private FormattingRule formattingRuleMaxQuantity;
        private XRTableCell xrTableCellReservationBottom;
        private XRTableCell xrTableCellReservationTop;
        private DevExpress.XtraReports.Parameters.Parameter ShowReservation;

        #endregion

        /// <summary>
        /// Layout, bindings and parameters all come from InitializeComponent; columns are removed
        /// only at print time, so parameter values set after construction still take effect.
        /// </summary>
        public WarehouseStockReport()
        {
            InitializeComponent();
        }

        #region Custom methods

        /// <summary>
        /// Each false parameter removes its caption cells and the matching detail cells; the detail
        /// table is trimmed here too, so both tables keep the same set of columns.
        /// </summary>
        private void xrTable1_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!(bool)Parameters["ShowPlace"].Value)
            {
                xrTableTop.DeleteColumn(xrTableCellTopPlace);
                xrTableBottom.DeleteColumn(xrTableCellBottomPlace);
            }
            if (!(bool) Parameters["ShowValue"].Value)
            {
                // Lot date, unit price and value are hidden together under one parameter.
                xrTableTop.DeleteColumn(xrTableCellTopLotDate);
                xrTableTop.DeleteColumn(xrTableCellTopSinglePrice);
                xrTableTop.DeleteColumn(xrTableCellTopValue);

                xrTableBottom.DeleteColumn(xrTableCellBottomLotDate);
                xrTableBottom.DeleteColumn(xrTableCellBottomValue);
                xrTableBottom.DeleteColumn(xrTableCell1BottomSinglePrice);
            }

            // Both stock bounds go together; with ShowMinMax false the formatting rules also stop
            // matching.
            if (!(bool) Parameters["ShowMinMax"].Value)
            {
                xrTableTop.DeleteColumn(xrTableCellTopMaxQuantity);
                xrTableTop.DeleteColumn(xrTableCellTopMinQuantity);

                xrTableBottom.DeleteColumn(xrTableCellBottomMaxQuantity);
                xrTableBottom.DeleteColumn(xrTableCellBottomMinQuaintity);
            }

            if (!(bool)Parameters["ShowReservation"].Value)
            {
                xrTableTop.DeleteColumn(xrTableCellReservationTop);
                xrTableBottom.DeleteColumn(xrTableCellReservationBottom);
            }
        }

        #endregion

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustaw na wartość true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; false, jeżeli nie.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez projektanta raportów

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            xrTableBottom = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCellBottomPlace = new XRTableCell();
            formattingRuleMinQuantity = new FormattingRule();
            formattingRuleMaxQuantity = new FormattingRule();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            xrTableCellBottomMinQuaintity = new XRTableCell();
            xrTableCellBottomMaxQuantity = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCellBottomLotDate = new XRTableCell();
            xrTableCell1BottomSinglePrice = new XRTableCell();
            xrTableCellBottomValue = new XRTableCell();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            xrLabel3 = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrPageInfo2 = new XRPageInfo();
            warehouseStockReportDataSet1 = new WarehouseStockReportDataSet();
            GroupHeader1 = new GroupHeaderBand();
            xrTableTop = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCellTopPlace = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCellTopMinQuantity = new XRTableCell();
            xrTableCellTopMaxQuantity = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCellTopLotDate = new XRTableCell();
            xrTableCellTopSinglePrice = new XRTableCell();
            xrTableCellTopValue = new XRTableCell();
            ShowPlace = new DevExpress.XtraReports.Parameters.Parameter();
            ShowValue = new DevExpress.XtraReports.Parameters.Parameter();
            ShowMinMax = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCellReservationTop = new XRTableCell();
            xrTableCellReservationBottom = new XRTableCell();
            ShowReservation = new DevExpress.XtraReports.Parameters.Parameter();
            ((ISupportInitialize)(xrTableBottom)).BeginInit();
            ((ISupportInitialize)(warehouseStockReportDataSet1)).BeginInit();
            ((ISupportInitialize)(xrTableTop)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTableBottom });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableBottom
            // 
            xrTableBottom.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableBottom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            xrTableBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableBottom.Name = "xrTableBottom";
            xrTableBottom.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTableBottom.SizeF = new SizeF(730.9999F, 25F);
            xrTableBottom.StylePriority.UseBorders = false;
            xrTableBottom.StylePriority.UseFont = false;
            xrTableBottom.StylePriority.UseTextAlignment = false;
            xrTableBottom.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCellBottomPlace, xrTableCell9, xrTableCell10, xrTableCell11, xrTableCellReservationBottom, xrTableCellBottomMinQuaintity, xrTableCellBottomMaxQuantity, xrTableCell3, xrTableCellBottomLotDate, xrTableCell1BottomSinglePrice, xrTableCellBottomValue });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCellBottomPlace
            // 
            xrTableCellBottomPlace.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.PlaceReference") });
            xrTableCellBottomPlace.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellBottomPlace.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellBottomPlace.Name = "xrTableCellBottomPlace";
            xrTableCellBottomPlace.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellBottomPlace.StylePriority.UsePadding = false;
            xrTableCellBottomPlace.StylePriority.UseTextAlignment = false;
            xrTableCellBottomPlace.Text = "xrTableCellBottomPlace";
            xrTableCellBottomPlace.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellBottomPlace.Weight = 0.6249999435883966D;
            // 
            // formattingRuleMinQuantity
            // 
            formattingRuleMinQuantity.Condition = "([Parameters.ShowMinMax] == True) And !IsNullOrEmpty([MinQuantity])  And (([Q" +
    "uantity] - [Reservation]) < [MinQuantity])";
            formattingRuleMinQuantity.Formatting.BackColor = Color.PeachPuff;
            formattingRuleMinQuantity.Name = "formattingRuleMinQuantity";
            // 
            // formattingRuleMaxQuantity
            // 
            formattingRuleMaxQuantity.Condition = "([Parameters.ShowMinMax] == True) And !IsNullOrEmpty([MaxQuantity])  And (([Q" +
    "uantity] - [Reservation]) > [MaxQuantity])";
            formattingRuleMaxQuantity.Formatting.BackColor = Color.Lavender;
            formattingRuleMaxQuantity.Name = "formattingRuleMaxQuantity";
            // 
            // xrTableCell9
            // 
            xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.MaterialReference") });
            xrTableCell9.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCell9.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.8333332321473006D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.MaterialName") });
            xrTableCell10.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCell10.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 1.1740819154451878D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.Quantity", "{0:0.00}") });
            xrTableCell11.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCell11.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "xrTableCell11";
            xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.5575328481708619D;
            // 
            // xrTableCellBottomMinQuaintity
            // 
            xrTableCellBottomMinQuaintity.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.MinQuantity", "{0:n2}") });
            xrTableCellBottomMinQuaintity.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellBottomMinQuaintity.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellBottomMinQuaintity.Name = "xrTableCellBottomMinQuaintity";
            xrTableCellBottomMinQuaintity.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellBottomMinQuaintity.StylePriority.UsePadding = false;
            xrTableCellBottomMinQuaintity.Text = "xrTableCellBottomMinQuaintity";
            xrTableCellBottomMinQuaintity.Weight = 0.5336978690220894D;
            // 
            // xrTableCellBottomMaxQuantity
            // 
            xrTableCellBottomMaxQuantity.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.MaxQuantity", "{0:n2}") });
            xrTableCellBottomMaxQuantity.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellBottomMaxQuantity.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellBottomMaxQuantity.Name = "xrTableCellBottomMaxQuantity";
            xrTableCellBottomMaxQuantity.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellBottomMaxQuantity.StylePriority.UsePadding = false;
            xrTableCellBottomMaxQuantity.Text = "xrTableCellBottomMaxQuantity";
            xrTableCellBottomMaxQuantity.Weight = 0.6066144686445336D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.Unit") });
            xrTableCell3.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCell3.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.4277090810523325D;
            // 
            // xrTableCellBottomLotDate
            // 
            xrTableCellBottomLotDate.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.LotDate", "{0:yyyy-MM-dd}") });
            xrTableCellBottomLotDate.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellBottomLotDate.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellBottomLotDate.Name = "xrTableCellBottomLotDate";
            xrTableCellBottomLotDate.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellBottomLotDate.StylePriority.UsePadding = false;
            xrTableCellBottomLotDate.StylePriority.UseTextAlignment = false;
            xrTableCellBottomLotDate.Text = "[LotDate]";
            xrTableCellBottomLotDate.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellBottomLotDate.Weight = 0.7012488450494765D;
            // 
            // xrTableCell1BottomSinglePrice
            // 
            xrTableCell1BottomSinglePrice.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.SingleUnitPrice", "{0:0.00}") });
            xrTableCell1BottomSinglePrice.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCell1BottomSinglePrice.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCell1BottomSinglePrice.Name = "xrTableCell1BottomSinglePrice";
            xrTableCell1BottomSinglePrice.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCell1BottomSinglePrice.StylePriority.UsePadding = false;
            xrTableCell1BottomSinglePrice.StylePriority.UseTextAlignment = false;
            xrTableCell1BottomSinglePrice.Text = "xrTableCell1BottomSinglePrice";
            xrTableCell1BottomSinglePrice.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1BottomSinglePrice.Weight = 0.6962500616126874D;
            // 
            // xrTableCellBottomValue
            // 
            xrTableCellBottomValue.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.Value", "{0:0.00}") });
            xrTableCellBottomValue.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellBottomValue.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellBottomValue.Name = "xrTableCellBottomValue";
            xrTableCellBottomValue.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellBottomValue.StylePriority.UsePadding = false;
            xrTableCellBottomValue.StylePriority.UseTextAlignment = false;
            xrTableCellBottomValue.Text = "xrTableCellBottomValue";
            xrTableCellBottomValue.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellBottomValue.Weight = 0.5895830386988131D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 36F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { xrLabel3, xrPageInfo1, xrLabel2, xrLabel1 });
            PageHeader.Name = "PageHeader";
            // 
            // xrLabel3
            // 
            xrLabel3.CanShrink = true;
            xrLabel3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Site.Name") });
            xrLabel3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.25F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(263.2415F, 42.79167F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            xrPageInfo1.Format = "{0:yyyy-MM-dd}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(629.9083F, 29.25F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(101.0917F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(520.8333F, 29.25F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(109.0749F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Data wystawienia:";
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "General.Title") });
            xrLabel1.Font = new Font("Tahoma", 16F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(731F, 29.25F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrPageInfo2 });
            PageFooter.HeightF = 52.08333F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new Font("Tahoma", 9.75F);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(672.0416F, 20.74998F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new SizeF(48.95837F, 23F);
            xrPageInfo2.StylePriority.UseFont = false;
            // 
            // warehouseStockReportDataSet1
            // 
            warehouseStockReportDataSet1.DataSetName = "WarehouseStockReportDataSet";
            warehouseStockReportDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTableTop });
            GroupHeader1.HeightF = 51.04167F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTableTop
            // 
            xrTableTop.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            xrTableTop.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            xrTableTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableTop.Name = "xrTableTop";
            xrTableTop.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTableTop.SizeF = new SizeF(730.9999F, 51.04167F);
            xrTableTop.StylePriority.UseBorders = false;
            xrTableTop.StylePriority.UseFont = false;
            xrTableTop.BeforePrint += xrTable1_BeforePrint;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellTopPlace, xrTableCell2, xrTableCell4, xrTableCell5, xrTableCellReservationTop, xrTableCellTopMinQuantity, xrTableCellTopMaxQuantity, xrTableCell1, xrTableCellTopLotDate, xrTableCellTopSinglePrice, xrTableCellTopValue });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCellTopPlace
            // 
            xrTableCellTopPlace.Name = "xrTableCellTopPlace";
            xrTableCellTopPlace.StylePriority.UseTextAlignment = false;
            xrTableCellTopPlace.Text = "Miejsce";
            xrTableCellTopPlace.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopPlace.Weight = 0.6249999817353725D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Materiał (kod)";
            xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.8333332702942763D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Materiał (nazwa)";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 1.1740816865633328D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Ilość";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.5575329292244883D;
            // 
            // xrTableCellTopMinQuantity
            // 
            xrTableCellTopMinQuantity.Name = "xrTableCellTopMinQuantity";
            xrTableCellTopMinQuantity.StylePriority.UseTextAlignment = false;
            xrTableCellTopMinQuantity.Text = "Stan min.";
            xrTableCellTopMinQuantity.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopMinQuantity.Weight = 0.5336978976323212D;
            // 
            // xrTableCellTopMaxQuantity
            // 
            xrTableCellTopMaxQuantity.Name = "xrTableCellTopMaxQuantity";
            xrTableCellTopMaxQuantity.StylePriority.UseTextAlignment = false;
            xrTableCellTopMaxQuantity.Text = "Stan maks.";
            xrTableCellTopMaxQuantity.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopMaxQuantity.Weight = 0.6066144305149523D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "J. m.";
            xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.42770847070071916D;
            // 
            // xrTableCellTopLotDate
            // 
            xrTableCellTopLotDate.Name = "xrTableCellTopLotDate";
            xrTableCellTopLotDate.StylePriority.UseTextAlignment = false;
            xrTableCellTopLotDate.Text = "Data przyjęcia";
            xrTableCellTopLotDate.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopLotDate.Weight = 0.70124945540109D;
            // 
            // xrTableCellTopSinglePrice
            // 
            xrTableCellTopSinglePrice.Name = "xrTableCellTopSinglePrice";
            xrTableCellTopSinglePrice.StylePriority.UseTextAlignment = false;
            xrTableCellTopSinglePrice.Text = "Cena jednostkowa";
            xrTableCellTopSinglePrice.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopSinglePrice.Weight = 0.6962500616126873D;
            // 
            // xrTableCellTopValue
            // 
            xrTableCellTopValue.Name = "xrTableCellTopValue";
            xrTableCellTopValue.StylePriority.UseTextAlignment = false;
            xrTableCellTopValue.Text = "Wartość";
            xrTableCellTopValue.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTopValue.Weight = 0.5895830386988131D;
            // 
            // ShowPlace
            // 
            ShowPlace.Name = "ShowPlace";
            ShowPlace.Type = typeof(bool);
            ShowPlace.Visible = false;
            // 
            // ShowValue
            // 
            ShowValue.Name = "ShowValue";
            ShowValue.Type = typeof(bool);
            ShowValue.Visible = false;
            // 
            // ShowMinMax
            // 
            ShowMinMax.Name = "ShowMinMax";
            ShowMinMax.Type = typeof(bool);
            ShowMinMax.Visible = false;
            // 
            // xrTableCellReservationTop
            // 
            xrTableCellReservationTop.Name = "xrTableCellReservationTop";
            xrTableCellReservationTop.StylePriority.UseTextAlignment = false;
            xrTableCellReservationTop.Text = "Rezerwacja";
            xrTableCellReservationTop.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellReservationTop.Weight = 0.5649481672703847D;
            // 
            // xrTableCellReservationBottom
            // 
            xrTableCellReservationBottom.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "WarehouseStockData.Reservation", "{0:n2}") });
            xrTableCellReservationBottom.FormattingRules.Add(formattingRuleMinQuantity);
            xrTableCellReservationBottom.FormattingRules.Add(formattingRuleMaxQuantity);
            xrTableCellReservationBottom.Name = "xrTableCellReservationBottom";
            xrTableCellReservationBottom.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            xrTableCellReservationBottom.StylePriority.UsePadding = false;
            xrTableCellReservationBottom.Text = "xrTableCellReservationBottom";
            xrTableCellReservationBottom.Weight = 0.5649480862167583D;
            // 
            // ShowReservation
            // 
            ShowReservation.Name = "ShowReservation";
            ShowReservation.Type = typeof(bool);
            ShowReservation.Visible = false;
            // 
            // WarehouseStockReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader, PageFooter, GroupHeader1 });
            DataMember = "WarehouseStockData";
            DataSource = warehouseStockReportDataSet1;
            FormattingRuleSheet.AddRange(new FormattingRule[] { formattingRuleMinQuantity, formattingRuleMaxQuantity });
            Margins = new Margins(46, 50, 36, 20);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ShowPlace, ShowValue, ShowMinMax, ShowReservation });
            SnapGridSize = 5F;
            Version = "11.2";
            ((ISupportInitialize)(xrTableBottom)).EndInit();
            ((ISupportInitialize)(warehouseStockReportDataSet1)).EndInit();
            ((ISupportInitialize)(xrTableTop)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
