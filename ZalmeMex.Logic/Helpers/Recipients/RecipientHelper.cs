/*
 * Resolves a recipient's reference data from the ids in a DTO and compares recipients by their
 * address details. MapRecipientReferences loads each referenced entity through its own repository.
 * Both EqualRecipients overloads build one string from the detail lines, strip punctuation and
 * whitespace and lowercase it. They compare those strings, so differences in formatting alone do
 * not make recipients unequal.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Helpers.Recipients
{
  public class RecipientHelper : IHelper
  {
    private readonly CountryRepository _countryRepository;
    private readonly PriceGroupRepository _priceGroupRepository;
    private readonly CurrencyRepository _currencyRepository;
    private readonly RegionRepository _regionRepository;
    private readonly RecipientTypeRepository _recipientTypeRepository;
    private readonly RecipientStatusRepository _recipientStatusRepository;
    private readonly SupplierRepository _supplierRepository;

    public RecipientHelper(
      CountryRepository countryRepository,
      PriceGroupRepository priceGroupRepository,
      CurrencyRepository currencyRepository,
      RegionRepository regionRepository,
      RecipientTypeRepository recipientTypeRepository,
      RecipientStatusRepository recipientStatusRepository,
      SupplierRepository supplierRepository)
    {
      _countryRepository = countryRepository;
      _priceGroupRepository = priceGroupRepository;
      _currencyRepository = currencyRepository;
      _regionRepository = regionRepository;
      _recipientTypeRepository = recipientTypeRepository;
      _recipientStatusRepository = recipientStatusRepository;
      _supplierRepository = supplierRepository;
    }


    /// <summary>
    /// A null reference on the DTO sets the entity's reference to null rather than leaving it
    /// unchanged. The seven loads are awaited one after another in the listed order, and each one
    /// receives the cancellation token.
    /// </summary>
    public async Task MapRecipientReferences(RecipientDto dto, Recipient recipient,
      CancellationToken cancellationToken = default(CancellationToken))
    {
      recipient.Country = dto.Country == null ? null : await _countryRepository.LoadAsync(dto.Country.Id, cancellationToken);
      recipient.PriceGroup = dto.PriceGroup == null ? null : await _priceGroupRepository.LoadAsync(dto.PriceGroup.Id, cancellationToken);
      recipient.Currency = dto.Currency == null ? null : await _currencyRepository.LoadAsync(dto.Currency.Id, cancellationToken);
      recipient.Region = dto.Region == null ? null : await _regionRepository.LoadAsync(dto.Region.Id, cancellationToken);
      recipient.Type = dto.Type == null ? null : await _recipientTypeRepository.LoadAsync(dto.Type.Id, cancellationToken);
      recipient.Status = dto.Status == null ? null : await _recipientStatusRepository.LoadAsync(dto.Status.Id, cancellationToken);
      recipient.Owner = dto.Owner == null ? null : await _supplierRepository.LoadAsync(dto.Owner.Id, cancellationToken);
    }

    public static bool EqualRecipients(RecipientDto recipientDto1, RecipientDto recipientDto2)
    {
      // Lines are joined without a separator, and spaces, hyphens, dots, commas and tabs are
      // removed before lowercasing. For example, "Main St. 5" and "main st 5" both become
      // "mainst5".
      string CreateString(RecipientDto rec)
      {
        return string.Join("", rec.ToDetailLines())
          .Replace(" ", "")
          .Replace("-", "")
          .Replace(".", "")
          .Replace(",", "")
          .Replace("\t", "")
          .ToLower();
      }

      return CreateString(recipientDto1).Equals(CreateString(recipientDto2));
    }

    public static bool EqualRecipients(Recipient recipient1, Recipient recipient2)
    {
      // Uses the static ToDetailLines below, whereas the DTO overload calls the DTO's own
      // ToDetailLines.
      string CreateString(Recipient rec)
      {
        return string.Join("", ToDetailLines(rec))
          .Replace(" ", "")
          .Replace("-", "")
          .Replace(".", "")
          .Replace(",", "")
          .Replace("\t", "")
          .ToLower();
      }

      return CreateString(recipient1).Equals(CreateString(recipient2));
    }

    /// <summary>
    /// Address and CompanyDetail are dereferenced without checks, so both must be non-null.
    /// NameLine2 and HomeNumber get a leading space only when they are non-empty. A null operand in
    /// C# string concatenation adds nothing, so NameLine1 "Acme" with a null NameLine2 gives
    /// "Acme".
    /// </summary>
    public static string[] ToDetailLines(Recipient rec)
    {
      return new List<string> {
        rec.NameLine1 + (string.IsNullOrEmpty(rec.NameLine2) ? null : " " + rec.NameLine2),
        rec.Address.Street + (string.IsNullOrEmpty(rec.Address.HomeNumber) ? null : " " + rec.Address.HomeNumber),
        rec.Address.PostalCode + " " + rec.Address.City,
        rec.CompanyDetail.Nip
      }.ToArray();
    }
  }
}
