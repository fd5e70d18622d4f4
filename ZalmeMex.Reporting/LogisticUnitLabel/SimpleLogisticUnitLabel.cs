/*
 * Label report that prints a logistic unit's reference as an EAN-128 barcode.
 */
using DevExpress.XtraReports.UI;

namespace ZalmeMex.Reporting.LogisticUnitLabel
{
    public partial class SimpleLogisticUnitLabel : XtraReport
    {
        public SimpleLogisticUnitLabel()
        {
            InitializeComponent();
        }
    }
}
