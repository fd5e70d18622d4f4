/*
 * Builds a one-row label dataset from a logistic unit and picks the report layout at run time from
 * the label type. The caller must pass a tuple of the unit and its label type. The named report
 * class is created by reflection and bound to the dataset.
 */
using System;
using DevExpress.XtraReports.UI;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Reporting.LogisticUnitLabel
{
    public class LogisticUnitLabelProvider : ReportProvider
    {
        public override XtraReport[] CreateReport(object dataSource)
        {
            var tuple = dataSource as Tuple<LogisticUnitDto, LogisticUnitLabelTypeDto>;

            // A null or wrongly typed argument fails this check and throws here, before tuple is
            // ever dereferenced.
            if (!(dataSource is Tuple<LogisticUnitDto, LogisticUnitLabelTypeDto>))
                throw new InvalidOperationException(string.Format(ReportingMessages.ProvidedObjectIsNotOfType, typeof(Tuple<LogisticUnitDto, LogisticUnitLabelTypeDto>).Name));

            LogisticUnitDto logisticUnit = tuple.Item1;
            LogisticUnitLabelTypeDto label = tuple.Item2;

            var dataSet = new LogisticUnitLabelDataSet();
            var row = dataSet.LogisticUnitData.NewLogisticUnitDataRow();

            row.Reference = logisticUnit.Reference;
            row.MaterialReference = logisticUnit.Material.Reference;

            // A missing quantity is stored as a null column value, not as zero.
            if (!logisticUnit.Quantity.HasValue)
                row.SetQuantityNull();
            else row.Quantity = logisticUnit.Quantity.Value;

            dataSet.LogisticUnitData.AddLogisticUnitDataRow(row);

            // Unless the type lives in this assembly or mscorlib, LabelReportType must be
            // assembly-qualified; otherwise GetType returns null.
            Type t = Type.GetType(label.LabelReportType);
            if(t == null)
            {
                throw new InvalidOperationException();
            }

            // The named type needs a public parameterless constructor and must derive from
            // XtraReport, or this line throws.
            XtraReport report = (XtraReport)Activator.CreateInstance(t);

            report.DataSource = dataSet;

            return new[] {report};
        }
    }
}
