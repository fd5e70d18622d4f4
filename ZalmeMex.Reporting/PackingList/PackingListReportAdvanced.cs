/*
 * Builds a configurable packing-list report: the constructor lays out its bands, tables, labels,
 * formatting rules and parameters through InitializeComponent, and BeforeReportPrint then trims
 * that layout to the parameter values. For each boolean Show parameter that is false, the matching
 * column is deleted from both xrTableTop and xrTableBottom, and for some columns also from the two
 * summary tables. When LayoutReport is true, the layout is left untouched. Dispose releases the
 * components container along with the base report.
 */
#pragma warning disable DX0008

namespace ZalmeMex.Reporting.PackingList
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraReports.UI;

	public partial class PackingListReportAdvanced : XtraReport
	{
		/// <summary>
		/// Starts as null, which is why Dispose checks it before disposing it.
		/// </summary>
		private IContainer components = null;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private ReportHeaderBand ReportHeader;
		private PageHeaderBand PageHeader;
		private GroupFooterBand GroupFooter1;
		private XRTable xrTable4;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell23;
		private PageFooterBand PageFooter;
		private XRPageInfo xrPageInfo2;
		private XRTable xrTable5;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRLine xrLine3;
		private XRLine xrLine2;
		private XRLabel xrLabel6;
		private XRLabel xrLabel5;
		private ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.Parameters.Parameter ShowInvoice;
		private XRLabel xrLabel37;
		private FormattingRule showCommentRule;
		private XRLabel xrLabel38;
		private DevExpress.XtraReports.Parameters.Parameter ShowComment;
		private FormattingRule commentAlign;
		private GroupFooterBand GroupFooter3;
		private XRLabel xrLabel40;
		private XRLabel xrLabel39;
		private DevExpress.XtraReports.Parameters.Parameter ShowReference;
		private XRLabel xrLabel41;
		private FormattingRule showProgramInfoRule;
		private DevExpress.XtraReports.Parameters.Parameter ShowProgramInfo;
		private XRTable xrTable1;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell13;
		private DevExpress.XtraReports.Parameters.Parameter ShowExternalReference;
		private DevExpress.XtraReports.Parameters.Parameter ShowExternalName;
		private DevExpress.XtraReports.Parameters.Parameter ShowIndex;
		/// <summary>
		/// Read first in BeforeReportPrint; when true, every other column setting is ignored and
		/// the full layout prints.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter LayoutReport;
		private XRLabel xrLabel45;
		private PackingListDataSet packingListDataSet;
		private DetailReportBand DetailReport;
		private DetailBand Detail1;
		/// <summary>
		/// Column-aligned with xrTableTop: every column BeforeReportPrint deletes here is deleted
		/// there in the same branch, so cells at the same position keep describing the same column.
		/// </summary>
		private XRTable xrTableBottom;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCellPackageReferenceBottom;
		private XRTableCell xrTableCellPackageWidthBottom;
		private XRTableCell xrTableCellPackageLengthBottom;
		private XRTableCell xrTableCellPackageHeightBottom;
		private XRTableCell xrTableCellReferenceBottom;
		private XRTableCell xrTableCellNameBottom;
		private XRTableCell xrTableCellQuantityBottom;
		private XRTableCell xrTableCellWeightPositionBottom;
		private XRTableCell xrTableCellWeightNetBottom;
		private XRTableCell xrTableCellWeightTaraBottom;
		private XRTableCell xrTableCellWeightGrosBottom;
		private XRTableCell xrTableCellLotBottom;
		private XRTableCell xrTableCellLotDetailsBottom;
		private XRTableCell xrTableCell22;
		private GroupHeaderBand GroupHeader2;
		private XRTable xrTableTop;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCellPackageReferenceTop;
		private XRTableCell xrTableCellPackageWidthTop;
		private XRTableCell xrTableCellPackageLengthTop;
		private XRTableCell xrTableCellPackageHeightTop;
		private XRTableCell xrTableCellReferenceTop;
		private XRTableCell xrTableCellNameTop;
		private XRTableCell xrTableCellQuantityTop;
		private XRTableCell xrTableCellWeightPositionTop;
		private XRTableCell xrTableCellWeightNetTop;
		private XRTableCell xrTableCellWeightTaraTop;
		private XRTableCell xrTableCellWeightGrosTop;
		private XRTableCell xrTableCellLotTop;
		private XRTableCell xrTableCellLotDetailsTop;
		private XRTableCell xrTableCell21;
		private XRLabel xrLabel20;
		private DetailReportBand DetailReport1;
		private DetailBand Detail2;
		/// <summary>
		/// Paired with xrTableSummaryTop. Only the quantity, unit, reference, name, external
		/// reference, index and external name settings remove columns from these two tables; the
		/// other settings affect only xrTableTop and xrTableBottom.
		/// </summary>
		private XRTable xrTableSummaryBottom;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCellSummaryReferenceBottom;
		private XRTableCell xrTableCellSummaryNameBottom;
		private XRTableCell xrTableCellSummaryQuantityBottom;
		private GroupHeaderBand GroupHeader1;
		private XRLabel xrLabel23;
		private XRTable xrTableSummaryTop;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCellSummaryReferenceTop;
		private XRTableCell xrTableCellSummaryNameTop;
		private XRTableCell xrTableCellSummaryQuantityTop;
		private XRTable xrTable7;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell24;
		private XRTableCell xrTableCell25;
		private XRTable xrTable8;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell32;
		private XRTable xrTable9;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell34;
		private XRTableCell xrTableCell36;
		private XRLabel xrLabel36;
		private XRLabel xrLabel1;
		private XRPictureBox xrPictureBox1;
		private XRLabel xrLabel35;
		private XRLabel xrLabel2;
		private XRTableCell xrTableCellCommentBottom;
		private XRTableCell xrTableCellCommentTop;
		private XRTableCell xrTableCellLogisticUnitBottom;
		private XRTableCell xrTableCellLogisticUnitTop;
		private XRTableCell xrTableCellUnitBottom;
		private XRTableCell xrTableCellUnitTop;
		private XRTableCell xrTableCellSummaryUnitBottom;
		private XRTableCell xrTableCellSummaryUnitTop;
		private XRLine xrLine1;
		private FormattingRule showHeaderRule;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell15;
		private XRLabel xrLabel10;
		private XRLabel xrLabel16;
		private XRLabel xrLabel15;
		private XRLabel xrLabel14;
		private XRLabel xrLabel12;
		private XRLabel xrLabel11;
		private XRLabel xrLabel9;
		private XRLabel xrLabel8;
		private XRLabel xrLabel7;
		private XRLabel xrLabel3;
		private XRTableCell xrTableCell17;
		private XRLabel xrLabel13;
		private XRLabel xrLabel4;
		private XRLabel xrLabel22;
		private XRLabel xrLabel24;
		private XRLabel xrLabel25;
		private XRLabel xrLabel19;
		private XRLabel xrLabel17;
		private XRLabel xrLabel18;
		private XRLabel xrLabel21;
		private XRLabel xrLabel26;
		private FormattingRule showCarNumberRule;
		private FormattingRule showWorkTimeRule;
		private FormattingRule showWeightSummaryRule;
		private XRTable xrTable10;
		private FormattingRule showQuantitySummaryRule;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell43;
		private XRTableCell xrTableCell47;
		private DevExpress.XtraReports.Parameters.Parameter ShowWorkTime;
		private DevExpress.XtraReports.Parameters.Parameter ShowWeightSummary;
		private DevExpress.XtraReports.Parameters.Parameter ShowQuantitySummary;
		private DevExpress.XtraReports.Parameters.Parameter ShowCarNumber;
		private DevExpress.XtraReports.Parameters.Parameter ShowHeader;
		/// <summary>
		/// This parameter and the Show parameters below it, like ShowReference,
		/// ShowExternalReference, ShowExternalName and ShowIndex above, are unboxed straight to
		/// bool in BeforeReportPrint. Their Value must therefore hold a boolean; a null or
		/// non-boolean Value throws there instead of counting as false.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter ShowPackageDimensions;
		private DevExpress.XtraReports.Parameters.Parameter ShowLotDetails;
		private DevExpress.XtraReports.Parameters.Parameter ShowLogisticUnit;
		private DevExpress.XtraReports.Parameters.Parameter ShowWeightPositionNet;
		private DevExpress.XtraReports.Parameters.Parameter ShowUnit;
		private DevExpress.XtraReports.Parameters.Parameter ShowQuantity;
		private DevExpress.XtraReports.Parameters.Parameter ShowName;
		private DevExpress.XtraReports.Parameters.Parameter ShowPackage;
		private DevExpress.XtraReports.Parameters.Parameter ShowLot;
		private DevExpress.XtraReports.Parameters.Parameter ShowWeightNet;
		private DevExpress.XtraReports.Parameters.Parameter ShowWeightTara;
		private DevExpress.XtraReports.Parameters.Parameter ShowWeightGros;
		private DevExpress.XtraReports.Parameters.Parameter ShowPositionComment;
		private XRTableCell xrTableCellExternalReferenceBottom;
		private XRTableCell xrTableCellIndexBottom;
		private XRTableCell xrTableCellExternalReferenceTop;
		private XRTableCell xrTableCellIndexTop;
		private XRTableCell xrTableCellExternalNameBottom;
		private XRTableCell xrTableCellExternalNameTop;
		private XRTableCell xrTableCellSummaryExternalReferenceBottom;
		private XRTableCell xrTableCellSummaryIndexBottom;
		private XRTableCell xrTableCellSummaryExternalNameBottom;
		private XRTableCell xrTableCellSummaryExternalReferenceTop;
		private XRTableCell xrTableCellSummaryIndexTop;
		private XRTableCell xrTableCellSummaryExternalNameTop;

		public PackingListReportAdvanced()
		{
			// Must complete before BeforeReportPrint runs, because that method deletes columns
			// through the table and cell fields set up here.
			InitializeComponent();
		}

		/// <summary>
		/// Runs before printing and edits this report object's own tables, removing one column for
		/// each Show parameter set to false. The branches are independent, so any mix of settings
		/// works: each only removes its own cells. The removals change the table objects held in
		/// the fields, so they stay in effect for the rest of this instance's life.
		/// </summary>
		protected override void BeforeReportPrint()
		{
			// The base behaviour runs first, before any columns are removed.
			base.BeforeReportPrint();

			// With LayoutReport true, nothing below runs, so every column, including the package
			// dimensions and comment, stays in both the main and summary tables.
			if ((bool)Parameters["LayoutReport"].Value)
			{
				// Information is not available so return.
				return;
			}

			// One setting controls three columns: width, length and height are removed together,
			// six DeleteColumn calls in all.
			if (!(bool)Parameters["ShowPackageDimensions"].Value)
			{
				// Remove package width column
				xrTableTop.DeleteColumn(xrTableCellPackageWidthTop);
				// Each cell is removed from xrTableBottom right after its counterpart in
				// xrTableTop. Removing only one of the pair would shift every later column of that
				// table out of line with the other.
				xrTableBottom.DeleteColumn(xrTableCellPackageWidthBottom);
				// Remove package length column
				xrTableTop.DeleteColumn(xrTableCellPackageLengthTop);
				xrTableBottom.DeleteColumn(xrTableCellPackageLengthBottom);
				// Remove package height column
				xrTableTop.DeleteColumn(xrTableCellPackageHeightTop);
				xrTableBottom.DeleteColumn(xrTableCellPackageHeightBottom);
			}

			// Lot details exist only in the main tables, so only two cells are removed.
			if (!(bool)Parameters["ShowLotDetails"].Value)
			{
				// Remove lot details column
				xrTableTop.DeleteColumn(xrTableCellLotDetailsTop);
				xrTableBottom.DeleteColumn(xrTableCellLotDetailsBottom);
			}

			if (!(bool)Parameters["ShowLogisticUnit"].Value)
			{
				// Remove logistic unit column
				xrTableTop.DeleteColumn(xrTableCellLogisticUnitTop);
				xrTableBottom.DeleteColumn(xrTableCellLogisticUnitBottom);
			}

			if (!(bool)Parameters["ShowWeightPositionNet"].Value)
			{
				// Remove position weight column
				xrTableTop.DeleteColumn(xrTableCellWeightPositionTop);
				xrTableBottom.DeleteColumn(xrTableCellWeightPositionBottom);
			}

			// From here to ShowExternalName, a column also exists in the summary tables, so four
			// cells go per setting. For example, ShowQuantity false with ShowUnit true removes the
			// four quantity cells and keeps all four unit cells.
			if (!(bool)Parameters["ShowQuantity"].Value)
			{
				// Remove quantity column
				xrTableTop.DeleteColumn(xrTableCellQuantityTop);
				xrTableBottom.DeleteColumn(xrTableCellQuantityBottom);
				// Remove quantity column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryQuantityTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryQuantityBottom);
			}

			if (!(bool)Parameters["ShowUnit"].Value)
			{
				// Remove unit column
				xrTableTop.DeleteColumn(xrTableCellUnitTop);
				xrTableBottom.DeleteColumn(xrTableCellUnitBottom);
				// Remove unit column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryUnitTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryUnitBottom);
			}

			// Reference, name, external reference, index and external name each follow the same
			// four-cell pattern as quantity and unit.
			if (!(bool)Parameters["ShowReference"].Value)
			{
				// Remove reference column
				xrTableTop.DeleteColumn(xrTableCellReferenceTop);
				xrTableBottom.DeleteColumn(xrTableCellReferenceBottom);
				// Remove reference column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryReferenceTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryReferenceBottom);
			}

			if (!(bool)Parameters["ShowName"].Value)
			{
				// Remove name column
				xrTableTop.DeleteColumn(xrTableCellNameTop);
				xrTableBottom.DeleteColumn(xrTableCellNameBottom);
				// Remove name column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryNameTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryNameBottom);
			}

			if (!(bool)Parameters["ShowExternalReference"].Value)
			{
				// Remove external reference column
				xrTableTop.DeleteColumn(xrTableCellExternalReferenceTop);
				xrTableBottom.DeleteColumn(xrTableCellExternalReferenceBottom);
				// Remove external reference column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryExternalReferenceTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryExternalReferenceBottom);
			}

			if (!(bool)Parameters["ShowIndex"].Value)
			{
				// Remove index column
				xrTableTop.DeleteColumn(xrTableCellIndexTop);
				xrTableBottom.DeleteColumn(xrTableCellIndexBottom);
				// Remove index column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryIndexTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryIndexBottom);
			}

			if (!(bool)Parameters["ShowExternalName"].Value)
			{
				// Remove external name column
				xrTableTop.DeleteColumn(xrTableCellExternalNameTop);
				xrTableBottom.DeleteColumn(xrTableCellExternalNameBottom);
				// Remove external name column from summary
				xrTableSummaryTop.DeleteColumn(xrTableCellSummaryExternalNameTop);
				xrTableSummaryBottom.DeleteColumn(xrTableCellSummaryExternalNameBottom);
			}

			// From here on, each setting again touches only the main tables: the package
			// reference, lot, weights and comment have no cells in the summary tables.
			if (!(bool)Parameters["ShowPackage"].Value)
			{
				// Remove package reference column
				xrTableTop.DeleteColumn(xrTableCellPackageReferenceTop);
				xrTableBottom.DeleteColumn(xrTableCellPackageReferenceBottom);
			}

			if (!(bool)Parameters["ShowLot"].Value)
			{
				// Remove lot column
				xrTableTop.DeleteColumn(xrTableCellLotTop);
				xrTableBottom.DeleteColumn(xrTableCellLotBottom);
			}

			// The three weight columns (net, tara and gros) are controlled separately, so any
			// subset of them can be shown.
			if (!(bool)Parameters["ShowWeightNet"].Value)
			{
				// Remove weight net column
				xrTableTop.DeleteColumn(xrTableCellWeightNetTop);
				xrTableBottom.DeleteColumn(xrTableCellWeightNetBottom);
			}

			if (!(bool)Parameters["ShowWeightTara"].Value)
			{
				// Remove weight tara column
				xrTableTop.DeleteColumn(xrTableCellWeightTaraTop);
				xrTableBottom.DeleteColumn(xrTableCellWeightTaraBottom);
			}

			if (!(bool)Parameters["ShowWeightGros"].Value)
			{
				// Remove weight gros column
				xrTableTop.DeleteColumn(xrTableCellWeightGrosTop);
				xrTableBottom.DeleteColumn(xrTableCellWeightGrosBottom);
			}

			// Last column check. With every Show parameter false, the main tables lose all the
			// columns handled above, while any cell not named in a branch, such as xrTableCell4 or
			// xrTableCell21, is never removed.
			if (!(bool)Parameters["ShowPositionComment"].Value)
			{
				// Remove comment column
				xrTableTop.DeleteColumn(xrTableCellCommentTop);
				xrTableBottom.DeleteColumn(xrTableCellCommentBottom);
			}
		}

		/// <summary>
		/// Standard dispose pattern: owned components are released only on an explicit dispose, and
		/// the base report is disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where components was never assigned; disposing is
			// false when called from a finalizer, when other managed objects must not be touched.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always runs, whether or not components existed, so the base report releases its own
			// resources.
			base.Dispose(disposing);
		}
	}
}
