/*
 * Extension methods that convert attachments between the domain entity and its DTO, in both
 * directions.
 */
namespace ZalmeMex.Logic.DtoMappings.Attachment {
	using DataModel.Attachments;
	using ServiceInterfaces.AttachmentService;

	public static class AttachmentMapper {
		public static AttachmentDto MapToDto(this Attachment model) {
			return new AttachmentDto {
				Id = model.Id,
				Name = model.Name,
				Comment = model.Comment,
				CreateDate = model.CreateDate,
				Removed = model.Removed,
				Size = model.Size,
				AttachmentType = model.AttachmentType,
				Extension = model.Extension,
				Item = model.Item,
				AttachmentTo = model.AttachmentTo,
			};
		}

		/// <summary>
		/// Updates an existing entity in place; Id, Removed and AttachmentType are read by MapToDto
		/// but left untouched here.
		/// </summary>
		public static void MapToDomain(this AttachmentDto dto, Attachment model) {
			model.Item = dto.Item;
			model.AttachmentTo = dto.AttachmentTo;
			model.CreateDate = dto.CreateDate;
			model.Name = dto.Name;
			model.Comment = dto.Comment;
			model.Size = dto.Size;
			model.Extension = dto.Extension;
		}
	}
}
