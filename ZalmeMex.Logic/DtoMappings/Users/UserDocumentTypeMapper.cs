/*
 * Maps a user document type to its DTO, carrying AllDocumentNumbersVisible over as AllVisible.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    public static class UserDocumentTypeMapper
    {
        public static UserDocumentTypeDto MapToDto(this UserDocumentType model)
        {
            // VisibleDocumentNumbers always starts as a new empty list, whatever the model holds,
            // so the result never carries visible numbers from the model.
            return new UserDocumentTypeDto
            {
                Id = model.Id,
                DocumentType = model.DocumentType,
                AllVisible = model.AllDocumentNumbersVisible,
                VisibleDocumentNumbers = new System.Collections.Generic.List<DocumentNumberDto>()
            };
        }
    }
}
