/*
 * Copies a logistic unit label type's identifier, name, reference and label report type into a new
 * DTO for the report service.
 */
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
    public static class LogisticUnitLabelTypeMapper
    {
        public static LogisticUnitLabelTypeDto MapToDto(this LogisticUnitLabelType type)
        {
            var dto = new LogisticUnitLabelTypeDto();
            dto.Id = type.Id;
            dto.LabelReportType = type.LabelReportType;
            dto.Name = type.Name;
            dto.Reference = type.Reference;
            return dto;
        }
    }
}
