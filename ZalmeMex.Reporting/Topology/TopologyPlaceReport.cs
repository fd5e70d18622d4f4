/*
 * Builds an empty A3 DevExpress report from its designer-defined bands.
 */
using System.Drawing.Printing;

namespace ZalmeMex.Reporting.Topology
{
  public partial class TopologyPlaceReport : DevExpress.XtraReports.UI.XtraReport
  {
    public TopologyPlaceReport()
    {
      InitializeComponent();
    }
  }
}
