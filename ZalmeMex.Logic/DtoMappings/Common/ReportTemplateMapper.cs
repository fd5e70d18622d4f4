/*
 * Copies a report template between entity and DTO. This covers paper size and margins, the page
 * templates with their item limits, and publishing and engine settings. MapToDto reads every field
 * plus Id. MapToDomain writes the same fields except Id; its different order has no effect,
 * because each step is a plain assignment.
 */
using ZalmeMex.DataModel.Documents;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class ReportTemplateMapper
    {
        /// <summary>
        /// Each template text is paired with its maximum item count: one pair for SinglePage, and
        /// one each for MultiPageFirst, MultiPageNext and MultiPageLast. Both halves of every pair
        /// are copied, so a template and its limit always arrive together.
        /// </summary>
        public static ReportTemplateDto MapToDto(this ReportTemplate model)
        {
            return new ReportTemplateDto
            {
                Id = model.Id, 
                Name = model.Name, 
                Language = model.Language,
                IsDefault = model.IsDefault,
                ManyItemsOnePage = model.ManyItemsOnePage,
                MarginBottom = model.MarginBottom,
                MarginLeft = model.MarginLeft,
                MarginRight = model.MarginRight,
                MarginTop = model.MarginTop,
                MultiPageFirstListItemsMaxCount = model.MultiPageFirstListItemsMaxCount,
                MultiPageFirstTemplate = model.MultiPageFirstTemplate,
                MultiPageLastListItemsMaxCount = model.MultiPageLastListItemsMaxCount,
                MultiPageLastTemplate = model.MultiPageLastTemplate,
                MultiPageNextListItemsMaxCount = model.MultiPageNextListItemsMaxCount,
                MultiPageNextTemplate = model.MultiPageNextTemplate,
                PaperHeight = model.PaperHeight,
                PaperKind = model.PaperKind,
                PaperWidth = model.PaperWidth,
                Predefined = model.Predefined,
                PublishedDate = model.PublishedDate,
                Publisher = model.Publisher,
                Removed = model.Removed,
                ReportDataType = model.ReportDataType,
                SinglePageListItemsMaxCount = model.SinglePageListItemsMaxCount,
                SinglePageTemplate = model.SinglePageTemplate,
                SystemVersion = model.SystemVersion,
                TemplateEngine = model.TemplateEngine,
                Priority = model.Priority,
                BarcodeEngine = model.BarcodeEngine
            };
        }

        /// <summary>
        /// Id is not written, so the entity keeps its identity even when the DTO carries a
        /// different Id. Predefined, Publisher, PublishedDate and SystemVersion are overwritten
        /// from the DTO like any other field.
        /// </summary>
        public static void MapToDomain(this ReportTemplateDto reportTemplateDto, ReportTemplate reportTemplate)
        {
            reportTemplate.ReportDataType = reportTemplateDto.ReportDataType;
            reportTemplate.Name = reportTemplateDto.Name;
            reportTemplate.ManyItemsOnePage = reportTemplateDto.ManyItemsOnePage;
            reportTemplate.SinglePageListItemsMaxCount = reportTemplateDto.SinglePageListItemsMaxCount;
            reportTemplate.SinglePageTemplate = reportTemplateDto.SinglePageTemplate;
            reportTemplate.MultiPageFirstListItemsMaxCount = reportTemplateDto.MultiPageFirstListItemsMaxCount;
            reportTemplate.MultiPageFirstTemplate = reportTemplateDto.MultiPageFirstTemplate;
            reportTemplate.MultiPageNextListItemsMaxCount = reportTemplateDto.MultiPageNextListItemsMaxCount;
            reportTemplate.MultiPageNextTemplate = reportTemplateDto.MultiPageNextTemplate;
            reportTemplate.MultiPageLastListItemsMaxCount = reportTemplateDto.MultiPageLastListItemsMaxCount;
            reportTemplate.MultiPageLastTemplate = reportTemplateDto.MultiPageLastTemplate;
            // Paper kind, width and height are copied independently, with no check that the
            // dimensions agree with the kind.
            reportTemplate.PaperKind = reportTemplateDto.PaperKind;
            reportTemplate.PaperWidth = reportTemplateDto.PaperWidth;
            reportTemplate.PaperHeight = reportTemplateDto.PaperHeight;
            reportTemplate.IsDefault = reportTemplateDto.IsDefault;
            reportTemplate.Removed = reportTemplateDto.Removed;
            reportTemplate.Language = reportTemplateDto.Language;
            // Margins are copied exactly as given, with no range check in this method.
            reportTemplate.MarginTop = reportTemplateDto.MarginTop;
            reportTemplate.MarginBottom = reportTemplateDto.MarginBottom;
            reportTemplate.MarginLeft = reportTemplateDto.MarginLeft;
            reportTemplate.MarginRight = reportTemplateDto.MarginRight;
            reportTemplate.Predefined = reportTemplateDto.Predefined;
            reportTemplate.Publisher = reportTemplateDto.Publisher;
            reportTemplate.PublishedDate = reportTemplateDto.PublishedDate;
            reportTemplate.SystemVersion = reportTemplateDto.SystemVersion;
            // Engine choices and priority come last. A new field must be added both here and in
            // MapToDto to survive a round trip.
            reportTemplate.TemplateEngine = reportTemplateDto.TemplateEngine;
            reportTemplate.Priority = reportTemplateDto.Priority;
            reportTemplate.BarcodeEngine = reportTemplateDto.BarcodeEngine;
        }
    }
}
