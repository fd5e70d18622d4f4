/*
 * Refit contract for attachments. List sends the target kind and item as query values, Content
 * returns the raw bytes of one attachment, and Create posts a DTO and returns the new id.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.AttachmentService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IAttachmentClient
    {
        [Get("/attachments")]
        Task<ICollection<AttachmentDto>> List([Query] AttachmentTo attachmentTo, [Query] string item);

        [Get("/attachments/{id}/content")]
        Task<byte[]> Content(long id);

        [Post("/attachments")]
        Task<long> Create([Body] AttachmentDto dto);

        [Delete("/attachments/{id}")]
        Task Delete(long id);
    }
}
