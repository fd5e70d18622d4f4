/*
 * Refit client that reads the default currency and the full currency collection, both through
 * plain GET calls.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICurrencyClient
    {
        [Get("/currencies/default")]
        Task<CurrencyDto> GetDefault();

        [Get("/currencies")]
        Task<ICollection<CurrencyDto>> FindAll();
    }
}
