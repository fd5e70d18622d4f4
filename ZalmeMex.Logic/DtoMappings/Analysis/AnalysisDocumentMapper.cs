/*
 * Extension method that copies an analysis document's identifier, number, creation date, friendly
 * name and type into a new DTO.
 */
namespace ZalmeMex.Logic.DtoMappings.Analysis {
	using DataModel.Analysis;
	using ServiceInterfaces.AnalysisService;


	public static class AnalysisDocumentMapper {
		public static AnalysisDocumentDto MapToDto(this AnalysisDocument analysis) {
			return new AnalysisDocumentDto {
				Id = analysis.Id,
				Number = analysis.Number,
				CreateDate = analysis.CreateDate,
				FriendlyName = analysis.FriendlyName,
				Type = analysis.Type
			};
		}
	}
}
