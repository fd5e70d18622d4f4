/*
 * Site and installation calls over Refit. Site CRUD and bank accounts are addressed by site id.
 * Licence, API info and database backup calls use fixed routes under /sites.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.License;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ISiteClient
    {
        [Post("/sites")]
        Task<long> Create([Body] SiteDto dto);

        [Put("/sites/{id}")]
        Task Update(long id, [Body] SiteDto dto);

        [Get("/sites")]
        Task<ICollection<SiteDto>> List();

        [Get("/sites/{id}/bank-accounts")]
        Task<ICollection<SiteBankAccountDto>> BankAccounts(long id);

        [Put("/sites/{id}/bank-accounts")]
        Task SaveBankAccounts(long id, ICollection<SiteBankAccountDto> accounts);

        [Get("/sites/licence")]
        Task<LicenceDto> Licence();

        /// <summary>
        /// The licence is uploaded as raw bytes in the body. Licence() reads back a parsed
        /// LicenceDto, not these bytes.
        /// </summary>
        [Post("/sites/licence")]
        Task SaveLicence([Body] byte[] licence);

        [Get("/sites/api-info")]
        Task<ApiInfoDto> ApiInfo();

        /// <summary>
        /// Takes no arguments, and the response body comes back as plain text.
        /// </summary>
        [Post("/sites/backup-database")]
        Task<string> BackupDatabase();
    }
}
