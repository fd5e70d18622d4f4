/*
 * Maps company contact, bank and tax details between the CompanyDetail entity and its DTO. Reading
 * out copies every field, including Id and NipCleaned.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
  public static class CompanyDetailMapper
  {
    public static CompanyDetailDto MapToDto( this CompanyDetail companyDetail )
    {
      return new CompanyDetailDto
      {
        Id = companyDetail.Id,        
        BankAccount = companyDetail.BankAccount,
        Fax = companyDetail.Fax,
        Nip = companyDetail.Nip,
        NipCleaned = companyDetail.NipCleaned,
        NipPrefix = companyDetail.NipPrefix,
        Phone = companyDetail.Phone,
        UeVatPayer = companyDetail.UeVatPayer
      };
    }

    /// <summary>
    /// Id and NipCleaned are not written here, so the entity keeps its identity and its stored
    /// NipCleaned value when updated from a DTO.
    /// </summary>
    public static void MapToDomain( this CompanyDetailDto dto, CompanyDetail companyDetail )
    {     
      companyDetail.BankAccount = dto.BankAccount;
      companyDetail.Fax = dto.Fax;
      companyDetail.Nip = dto.Nip;
      companyDetail.NipPrefix = dto.NipPrefix;      
      companyDetail.Phone = dto.Phone;
      companyDetail.UeVatPayer = dto.UeVatPayer; 
    }
  }
}
