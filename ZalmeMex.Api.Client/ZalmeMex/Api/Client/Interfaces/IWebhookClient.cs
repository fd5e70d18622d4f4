/*
 * Refit contract for webhooks: list all, create one and read the new id as a long, or update or
 * delete one by id in the route.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.WebhookService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface IWebhookClient
{
    [Get("/webhooks")]
    Task<List<WebhookDto>> FindAll();

    [Put("/webhooks/{id}")]
    Task Update(long id, [Body] WebhookDto dto);

    [Post("/webhooks")]
    Task<long> Create([Body] WebhookDto dto);

    [Delete("/webhooks/{id}")]
    Task Delete(long id);
}
