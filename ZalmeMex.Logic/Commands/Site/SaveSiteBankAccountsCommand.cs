/*
 * Replaces a site's bank accounts in one unit of work. The handler loads the site and all
 * currencies, deletes the site's existing accounts through the session, then checks each account
 * in the request and saves it as a new row tied to the site. Currencies are resolved by symbol
 * against the loaded list, and nothing is completed unless every account passes its checks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Site
{
    public class SaveSiteBankAccountsCommand : UserRequest<Unit>
    {
        /// <summary>
        /// The site's id, passed straight to the site repository's GetAsync.
        /// </summary>
        public long Id { get; set; }
        public ICollection<SiteBankAccountDto> Accounts { get; set; }

        public SaveSiteBankAccountsCommand(long id, ICollection<SiteBankAccountDto> accounts)
        {
            Id = id;
            Accounts = accounts;
        }
    }

    /// <summary>
    /// Replaces every bank account of the site with the request's list; an empty list removes them
    /// all.
    /// </summary>
    public class SaveSiteBankAccountsCommandHandler : IRequestHandler<SaveSiteBankAccountsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;
        private readonly CurrencyRepository _currencyRepository;

        public SaveSiteBankAccountsCommandHandler(UnitOfWorkFactory factory, SiteRepository siteRepository, CurrencyRepository currencyRepository)
        {
            _factory = factory;
            _siteRepository = siteRepository;
            _currencyRepository = currencyRepository;
        }

        public async Task<Unit> Handle(SaveSiteBankAccountsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var site = await _siteRepository.GetAsync(request.Id, cancellationToken);
                // All currencies are loaded once, so each account's lookup below searches this
                // list in memory instead of querying per account.
                var currencies = await _currencyRepository.FindAllAsync();

                // Old accounts are deleted before the new ones are checked, but a failed check
                // throws before Complete, so the deletions are not committed either.
                foreach (var account in site.BackAccounts)
                {
                    await worker.Session.DeleteAsync(account, cancellationToken);
                }

                // Each account needs a name, number, bank name and currency, or the whole save is
                // rejected.
                foreach (var siteBankAcccountDto in request.Accounts)
                {
                    // Checks run in a fixed order, so the first missing field decides the message.
                    // For example, an account with a name but no number fails with the number
                    // message. IsNullOrEmpty rejects only null and empty strings.
                    if (string.IsNullOrEmpty(siteBankAcccountDto.AccountName))
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.EachAccountMustHaveANameDefined);

                    if (string.IsNullOrEmpty(siteBankAcccountDto.BankAccount))
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.EachAccountMustHaveADefinedNumber);

                    if (string.IsNullOrEmpty(siteBankAcccountDto.BankName))
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.EachAccountMustHaveABankNameDefined);

                    if (siteBankAcccountDto.Currency == null)
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.CurrencyCannotBeNull);

                    // No id is read from the DTO, so every account is inserted as a new row, even
                    // one that matches a deleted account.
                    await worker.Session.SaveAsync(new SiteBankAccount()
                    {
                        AccountName = siteBankAcccountDto.AccountName,
                        BankAccount = siteBankAcccountDto.BankAccount,
                        BankName = siteBankAcccountDto.BankName,
                        Site = site,
                        Currency = currencies.FirstOrDefault(x=>x.Symbol == siteBankAcccountDto.Currency.Symbol)
                    }, cancellationToken);
                }

                // Reached only after every account has been checked and saved.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
