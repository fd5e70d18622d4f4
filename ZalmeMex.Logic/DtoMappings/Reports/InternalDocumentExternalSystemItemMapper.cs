/*
 * Copies a report item holding internal and external income and outcome numbers and values,
 * external dates and a user comment into its DTO field for field. Mapping runs one way, from model
 * to DTO.
 */
using ZalmeMex.DataModel.Reports;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Logic.DtoMappings.Reports
{
    public static class InternalDocumentExternalSystemItemMapper
    {
        /// <summary>
        /// No field is converted or null-checked, so the DTO mirrors the model value for value.
        /// </summary>
        public static InternalDocumentExternalSystemItemDto MapToDto(this InternalDocumentExternalSystemItem model)
        {
            return new InternalDocumentExternalSystemItemDto
            {
                Id = model.Id,
                
                UserComment = model.UserComment,
                ExternalIncomeNumber = model.ExternalIncomeNumber,
                ExternalIncomeValue = model.ExternalIncomeValue,
                ExternalOutcomeNumber = model.ExternalOutcomeNumber,
                ExternalOutcomeValue = model.ExternalOutcomeValue,
                IncomeNumber = model.IncomeNumber,
                IncomeValue = model.IncomeValue,
                OutcomeNumber = model.OutcomeNumber,
                OutcomeValue = model.OutcomeValue,
                ExternalIncomeDate = model.ExternalIncomeDate,
                ExternalOutomeDate = model.ExternalOutomeDate,
            };
        }
    }
}
