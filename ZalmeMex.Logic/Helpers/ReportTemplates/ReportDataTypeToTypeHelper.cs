/*
 * Maps a report data type to the DTO type that supplies the report's data. LabelLogisticUnit and
 * LabelLogisticUnitVar both map to LabelDto. Any value not handled in the switch falls through to
 * an ArgumentOutOfRangeException that carries the rejected value.
 */
using System;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Helpers.ReportTemplates
{
  public static class ReportDataTypeToTypeHelper
  {
    public static Type GetTypeObject(ReportDataType reportType)
    {
      switch (reportType)
      {
        case ReportDataType.Material:
          return typeof(MaterialDto);

        case ReportDataType.LogisticUnit:
          return typeof(LogisticUnitDto);

        case ReportDataType.LabelLogisticUnit:
          return typeof(LabelDto);
        case ReportDataType.LabelLogisticUnitList:
          return typeof(LabelListDto);
        case ReportDataType.LabelLogisticUnitVar:
          return typeof(LabelDto);

        case ReportDataType.MaterialReference:
          return typeof(MaterialReferenceDto);
      }
      throw new ArgumentOutOfRangeException(nameof(reportType), reportType, null);
    }
  }
}
