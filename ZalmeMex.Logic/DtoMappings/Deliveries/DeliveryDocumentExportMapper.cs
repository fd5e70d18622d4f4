/*
 * Maps a stored delivery document export to its service DTO through an extension method, copying
 * six scalar fields one to one.
 */
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class DeliveryDocumentExportMapper
	{
		/// <summary>
		/// A flat copy with no relations and no filter.
		/// </summary>
		public static DeliveryDocumentExportDto MapToDto(this DataModel.Deliveries.DeliveryDocumentExport document)
		{
			// A null document throws NullReferenceException on the first field read, as the method
			// is an extension called on it.
			return new DeliveryDocumentExportDto
			       {
				       Id = document.Id,
				       Comment = document.Comment,
				       DoExportPrice = document.DoExportPrice,
				       ErrorMessage = document.ErrorMessage,
				       Status = document.Status,
				       ExternalDocumentNumber = document.ExternalDocumentNumber
			       };
		}
	}
}
