/*
 * Maps a site entity to its DTO, nesting address, bank accounts and the single place through their
 * mappers, and writes the scalar fields back onto an existing entity.
 */
using System.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class SiteMapper
    {
        /// <summary>
        /// Address and BackAccounts are used without null checks, so a site lacking either throws;
        /// OnlyPlace is optional and mapped with a default PlaceFilterDto.
        /// </summary>
        public static SiteDto MapToDto(this Site site)
        {
            return new SiteDto
            {
                Id = site.Id,
                NameLine1 = site.NameLine1,
                NameLine2 = site.NameLine2,
                BankAccount = site.BankAccount,
                BankName = site.BankName,
                Fax = site.Fax,
                Nip = site.Nip,
                Phone = site.Phone,
                WebsiteAddress = site.WebsiteAddress,
                EmailAddress = site.EmailAddress,
                GiosNumber = site.GiosNumber,
                Address = site.Address.MapToDto(),
                Logo = site.Logo,
                BankAccounts = site.BackAccounts.Select(x => x.MapToDto()).ToList(),
                OnlyPlace = site.OnlyPlace?.MapToDto(new PlaceFilterDto())
            };
        }

        /// <summary>
        /// Copies Id and the eleven text and logo fields; the entity's address, bank account list
        /// and OnlyPlace stay as they were, so changes to them in the DTO are not applied here.
        /// </summary>
        public static void MapToDomain(this SiteDto siteDto, Site site)
        {
            site.Id = siteDto.Id;
            site.NameLine1 = siteDto.NameLine1;
            site.NameLine2 = siteDto.NameLine2;
            site.BankAccount = siteDto.BankAccount;
            site.BankName = siteDto.BankName;
            site.Fax = siteDto.Fax;
            site.Nip = siteDto.Nip;
            site.Phone = siteDto.Phone;
            site.WebsiteAddress = siteDto.WebsiteAddress;
            site.EmailAddress = siteDto.EmailAddress;
            site.GiosNumber = siteDto.GiosNumber;
            site.Logo = siteDto.Logo;
        }
    }
}
