/*
 * Lays out a document linked to an order as a DevExpress report, with its line items in two
 * tables: xrTableTop and xrTableBottom. Every optional column exists as a pair of cells, one in
 * each table, and a boolean report parameter decides whether that pair is kept. Just before
 * printing, BeforeReportPrint reads those parameters and deletes each switched-off pair from both
 * tables, unless LayoutReport is set, in which case every column stays. The fields hold the bands,
 * controls, parameters and formatting rules that the method and Dispose reach; they need to be
 * populated before printing starts, because the method dereferences them without null checks.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace ZalmeMex.Reporting.Delivery
{
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;
    using XtraReports = DevExpress.XtraReports.UI;

    /// <summary>
    /// Dokument powiązany ze zleceniem.
    /// </summary>
    public partial class DocumentReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container owned by the report; Dispose releases it only when disposing is true and it is
        /// not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Line-item table whose cells with the Top suffix are removed here in step with their
        /// Bottom partners in xrTableBottom, so both tables lose the same columns.
        /// </summary>
        private XRTable xrTableTop;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellIdTop;
        private XRTableCell xrTableCellNameTop;
        private XRTableCell xrTableCellQuantityTop;
        private XRTableCell xrTableCellUnitTop;
        private XRTableCell xrTableCellNettoTop;
        private XRTableCell xrTableCellVatTop;
        /// <summary>
        /// Second line-item table; every DeleteColumn call on xrTableTop in BeforeReportPrint is
        /// matched by one on this table for the Bottom cell of the same column.
        /// </summary>
        private XRTable xrTableBottom;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCellIdBottom;
        private XRTableCell xrTableCellNameBottom;
        private XRTableCell xrTableCellQuantityBottom;
        private XRTableCell xrTableCellUnitBottom;
        private XRTableCell xrTableCellNettoBottom;
        private XRTableCell xrTableCellVatBottom;
        private XRTableCell xrTableCellValueNettoBottom;
        private XRLabel xrLabel1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel22;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel19;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel21;
        private XRLabel xrLabel26;
        private GroupFooterBand GroupValueSummary;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell23;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRTableCell xrTableCellValueNettoTop;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        /// <summary>
        /// Data set instance held by the report; nothing in the shown methods reads it, so its
        /// binding to the controls is not decided here.
        /// </summary>
        private DocumentReportDataSet documentDataSet;
        private XRLabel xrLabel2;
        private XRLine xrLine1;
        private FormattingRule showPriceRule;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Read by BeforeReportPrint as a bool; false removes the net price, VAT, net value,
        /// discount percent and pre-discount net column pairs, and it also gates how ShowDiscount
        /// is applied.
        /// </summary>
        private Parameter ShowPrice;
        private XRTableCell xrTableCell20;
        private Parameter ShowRight;
        private Parameter ShowVatDetails;
        private GroupFooterBand GroupVatTable;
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
        private GroupFooterBand GroupRemarks;
        private GroupHeaderBand GroupHeader1;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel40;
        private XRLabel xrLabel39;
        private XRTableCell xrTableCellReferenceBottom;
        private Parameter ShowReference;
        private XRBarCode xrBarCode1;
        private XRLabel xrLabelProgramInfo;
        private XRLabel xrLabel43;
        private XRLabel xrLabel42;
        private XRTableCell xrTableCellNettoBeforeDiscountBottom;
        private XRTableCell xrTableCellDiscountPercentBottom;
        private XRTableCell xrTableCellNettoBeforeDiscountTop;
        private XRTableCell xrTableCellDiscountPercentTop;
        /// <summary>
        /// Only consulted when ShowPrice is true; when ShowPrice is false the discount columns go
        /// regardless of this value.
        /// </summary>
        private Parameter ShowDiscount;
        private XRTable xrTable1;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private FormattingRule showDiscountRule;
        private FormattingRule showVatDetailsRule;
        private GroupFooterBand GroupDiscountSummary;
        private XRTable xrTable7;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTable xrTable2;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell45;
        private FormattingRule showDocumentDiscountRule;
        private Parameter ShowDocumentDiscount;
        private FormattingRule showExchangeInfoRule;
        private Parameter ShowExchangeInfo;
        private Parameter ShowExternalReference;
        private Parameter ShowExternalName;
        private Parameter ShowIndex;
        private XRTableCell xrTableCellExternalReferenceBottom;
        private XRTableCell xrTableCellReferenceTop;
        private XRTableCell xrTableCellExternalReferenceTop;
        private XRTableCell xrTableCellIndexBottom;
        private XRTableCell xrTableCellIndexTop;
        /// <summary>
        /// When true, BeforeReportPrint returns before any column is deleted, so the full set of
        /// columns is printed whatever the other Show parameters hold.
        /// </summary>
        private Parameter LayoutReport;
        private XRLabel xrLabel45;
        private XRTableCell xrTableCell48;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private FormattingRule showMiddleRule;
        private Parameter ShowMiddle;
        private XRTableCell xrTableCellExternalNameBottom;
        private XRTableCell xrTableCellExternalNameTop;
        private Parameter ShowName;
        private Parameter ShowEan;
        private Parameter ShowContractorReference;
        private Parameter ShowContractorName;
        private XRTableCell xrTableCellEanBottom;
        private XRTableCell xrTableCellContractorReferenceBottom;
        private XRTableCell xrTableCellContractorNameBottom;
        private XRTableCell xrTableCellEanTop;
        private XRTableCell xrTableCellContractorReferenceTop;
        private XRTableCell xrTableCellContractorNameTop;
        private XRLabel xrLabel41;
        private XRLabel xrLabel55;
        private XRTableCell xrTableCellLengthBottom;
        private XRTableCell xrTableCellLengthTop;
        private Parameter ShowLength;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell4;
        private GroupFooterBand GroupPayment;
        private XRLabel xrLabel44;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel31;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel23;
        private XRLabel xrLabel20;
        private XRLabel xrLabel13;
        private XRLabel xrLabel10;
        private FormattingRule showPaymentRule;
        private Parameter ShowPayment;
        private XRTableCell xrTableCellPackageReferenceBottom;
        private XRTableCell xrTableCellLotNumberBottom;
        private XRTableCell xrTableCellPackageReferenceTop;
        private XRTableCell xrTableCellLotNumberTop;
        private Parameter ShowPackage;
        private Parameter ShowWeightNet;
        private Parameter ShowWeightTara;
        private Parameter ShowWeightGros;
        private Parameter ShowLot;
        private Parameter ShowPositionComment;
        private XRTableCell xrTableCellWeightNetBottom;
        private XRTableCell xrTableCellWeightTaraBottom;
        private XRTableCell xrTableCellWeightGrosBottom;
        private XRTableCell xrTableCellItemCommentBottom;
        private XRTableCell xrTableCellWeightNetTop;
        private XRTableCell xrTableCellWeightTaraTop;
        private XRTableCell xrTableCellWeightGrosTop;
        private XRTableCell xrTableCellItemCommentTop;
        private GroupFooterBand GroupSummaryWeightAndDetails;
        private XRTable xrTableCarNumber;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell10;
        private XRTable xrTableTrailerNumber;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private FormattingRule showCarNumberRule;
        private Parameter ShowCarNumber;
        private FormattingRule showWeightAndDetailsSummary;
        private XRTable xrTable9;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell52;
        private FormattingRule showLotSummaryRule;
        private FormattingRule showPackageSummaryRule;
        private Parameter ShowLotSummary;
        private Parameter ShowPackageSummary;
        private XRTable xrTableWeightSummary;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private Parameter ShowWeightSummary;
        private Parameter ShowQuantitySummary;
        private FormattingRule showWeightSummaryRule;
        private FormattingRule showQuantitySummaryRule;
        private XRLabel xrLabel57;
        private XRLabel xrLabel56;
        private Parameter ShowQuantity;
        private Parameter ShowUnit;
        private Parameter ShowWorkTime;
        private XRTable xrTable10;
        private FormattingRule showWorkTimeRule;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCellPkwiuBottom;
        private XRTableCell xrTableCellPkwiuTop;
        private Parameter ShowPkwiu;
        private Parameter ShowWidth;
        private XRTableCell xrTableCellWidthBottom;
        private XRTableCell xrTableCellWidthTop;
        private Parameter ShowExpirationTime;
        private XRTableCell xrTableCellExpirationTimeBottom;
        private XRTableCell xrTableCellExpirationTimeTop;
        private XRLabel xrLabel58;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentReport"/> class.
        /// </summary>
        public DocumentReport()
        {
            // Builds the report's controls; it has to run before BeforeReportPrint, which
            // dereferences the cell and table fields without null checks.
            this.InitializeComponent();
        }
        /// <summary>
        /// Metoda wywoływana tuż przed wydrukiem.
        /// </summary>
        protected override void BeforeReportPrint()
        {
            // The base implementation runs first, before any column is removed, whichever branch
            // follows.
            base.BeforeReportPrint();

            // Every parameter read below is unboxed straight to bool, so each named parameter must
            // be present with a non-null bool value; a null value throws NullReferenceException
            // and any other type throws InvalidCastException.
            if ((bool)this.Parameters["LayoutReport"].Value)
            {
                return;
            }

            // With prices off, five column pairs are removed from each table: net price, VAT, net
            // value, discount percent and net before discount. For example, ShowPrice false and
            // ShowDiscount true still removes the discount pairs here, and the next block is then
            // skipped.
            if (!(bool)this.Parameters["ShowPrice"].Value)
            {
                // The deletions act on whichever table holds each cell, so the Top and Bottom
                // deletions can be interleaved in any order as long as every pair is covered.
                this.xrTableTop.DeleteColumn(this.xrTableCellNettoTop);
                this.xrTableTop.DeleteColumn(this.xrTableCellVatTop);
                this.xrTableTop.DeleteColumn(this.xrTableCellValueNettoTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellNettoBottom);
                this.xrTableBottom.DeleteColumn(this.xrTableCellVatBottom);
                this.xrTableBottom.DeleteColumn(this.xrTableCellValueNettoBottom);
                this.xrTableBottom.DeleteColumn(this.xrTableCellDiscountPercentBottom);
                this.xrTableTop.DeleteColumn(this.xrTableCellDiscountPercentTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellNettoBeforeDiscountBottom);
                this.xrTableTop.DeleteColumn(this.xrTableCellNettoBeforeDiscountTop);
            }

            // The ShowPrice check keeps this block from deleting the four discount cells a second
            // time after the previous block already removed them. Traced: ShowPrice true and
            // ShowDiscount false removes only the discount percent and net-before-discount pairs,
            // leaving net price, VAT and net value in both tables.
            if ((bool)this.Parameters["ShowPrice"].Value && !(bool)this.Parameters["ShowDiscount"].Value)
            {
                this.xrTableBottom.DeleteColumn(this.xrTableCellDiscountPercentBottom);
                this.xrTableTop.DeleteColumn(this.xrTableCellDiscountPercentTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellNettoBeforeDiscountBottom);
                this.xrTableTop.DeleteColumn(this.xrTableCellNettoBeforeDiscountTop);
            }

            // From here on each parameter controls exactly one column pair, and the checks are
            // independent of one another, so any combination of them can be switched off.
            if (!(bool)this.Parameters["ShowReference"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellReferenceTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellReferenceBottom);
            }

            // A false value removes the external reference pair from both tables.
            if (!(bool)this.Parameters["ShowExternalReference"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellExternalReferenceTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellExternalReferenceBottom);
            }

            // A false value removes the contractor reference pair from both tables.
            if (!(bool)this.Parameters["ShowContractorReference"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellContractorReferenceTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellContractorReferenceBottom);
            }

            // A false value removes the index pair from both tables.
            if (!(bool)this.Parameters["ShowIndex"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellIndexTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellIndexBottom);
            }

            // A false value removes the EAN pair from both tables.
            if (!(bool)this.Parameters["ShowEan"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellEanTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellEanBottom);
            }

            // Even the name column is optional; a false value removes it from both tables like any
            // other pair.
            if (!(bool)this.Parameters["ShowName"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellNameTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellNameBottom);
            }

            // A false value removes the external name pair from both tables.
            if (!(bool)this.Parameters["ShowExternalName"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellExternalNameTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellExternalNameBottom);
            }

            // A false value removes the contractor name pair from both tables.
            if (!(bool)this.Parameters["ShowContractorName"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellContractorNameTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellContractorNameBottom);
            }

            // A false value removes the length pair from both tables.
            if (!(bool)this.Parameters["ShowLength"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellLengthTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellLengthBottom);
            }

            // A false value removes the width pair from both tables.
            if (!(bool)this.Parameters["ShowWidth"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellWidthTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellWidthBottom);
            }

            // A false value removes the package reference pair from both tables.
            if (!(bool)this.Parameters["ShowPackage"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellPackageReferenceTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellPackageReferenceBottom);
            }

            // A false value removes the lot number pair; the parameter is ShowLot, not the
            // separate ShowLotSummary.
            if (!(bool)this.Parameters["ShowLot"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellLotNumberTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellLotNumberBottom);
            }

            // The three weight columns are switched independently, so net weight can go while tare
            // and gross stay.
            if (!(bool)this.Parameters["ShowWeightNet"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellWeightNetTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellWeightNetBottom);
            }

            // A false value removes the tare weight pair from both tables.
            if (!(bool)this.Parameters["ShowWeightTara"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellWeightTaraTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellWeightTaraBottom);
            }

            // A false value removes the gross weight pair from both tables.
            if (!(bool)this.Parameters["ShowWeightGros"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellWeightGrosTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellWeightGrosBottom);
            }

            // A false value removes the per-item comment pair; the document-level ShowComment
            // parameter is not read here.
            if (!(bool)this.Parameters["ShowPositionComment"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellItemCommentTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellItemCommentBottom);
            }

            // Quantity and unit are separate parameters, so one can be printed without the other.
            if (!(bool)this.Parameters["ShowQuantity"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellQuantityTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellQuantityBottom);
            }

            // A false value removes the unit pair from both tables.
            if (!(bool)this.Parameters["ShowUnit"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellUnitTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellUnitBottom);
            }

            // A false value removes the PKWiU pair from both tables.
            if (!(bool)this.Parameters["ShowPkwiu"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellPkwiuTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellPkwiuBottom);
            }

            // Last check; a false value removes the expiration time pair. The method changes the
            // table structure and never restores it, so removed columns stay gone for the rest of
            // this instance's life.
            if (!(bool)this.Parameters["ShowExpirationTime"].Value)
            {
                this.xrTableTop.DeleteColumn(this.xrTableCellExpirationTimeTop);
                this.xrTableBottom.DeleteColumn(this.xrTableCellExpirationTimeBottom);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer path, and
            // only if the container was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base report disposes its own resources whether or not the container existed.
            base.Dispose(disposing);
        }
    }
}
