/*
 * Maps a site's bank account entity to its DTO, one way only; a missing currency becomes null
 * instead of throwing, while a null model throws.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class SiteBankAccountMapper
    {
        public static SiteBankAccountDto MapToDto(this SiteBankAccount model)
        {
            return new SiteBankAccountDto
            {
                Id = model.Id,
                BankAccount = model.BankAccount,
                BankName = model.BankName,
                AccountName = model.AccountName,
                Currency = model.Currency?.MapToDto(),
            };
        }

    }
}
