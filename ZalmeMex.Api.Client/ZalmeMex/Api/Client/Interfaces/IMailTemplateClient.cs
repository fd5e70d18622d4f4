/*
 * Refit client for mail templates with list, create, update and delete by numeric id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMailTemplateClient
    {
        /// <summary>
        /// includeRemoved is sent as a query parameter and defaults to false when the caller omits
        /// it.
        /// </summary>
        [Get("/mail-templates")]
        public Task<ICollection<MailTemplateDto>> List(bool includeRemoved = false);

        [Post("/mail-templates")]
        public Task<long> Create([Body] MailTemplateDto dto);

        [Put("/mail-templates/{id}")]
        public Task Update(long id, [Body] MailTemplateDto dto);

        [Delete("/mail-templates/{id}")]
        public Task Delete(long id);
    }
}
