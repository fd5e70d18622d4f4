/*
 * Turns a tax number into a prefilled recipient. The MediatR handler gets registry data through
 * GusHelper and passes it to FromGus. FromGus takes the name and reference from the first basic
 * record. It copies the tax number into Nip, then takes address, mail, phone and commune from
 * whichever detail record is present.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.Helpers.Gus;

namespace ZalmeMex.Logic.Queries.Recipients
{
	/// <summary>
	/// The request carries the tax number to look up, and the handler copies the same value
	/// unchanged into the result's Nip.
	/// </summary>
	public class RecipientFromGusQuery : UserRequest<RecipientDto>
	{
		public RecipientFromGusQuery(string taxNumber)
		{
			TaxNumber = taxNumber;
		}

		public string TaxNumber { get; set; }
	}

	/// <summary>
	/// Looks the tax number up in the GUS registry (GusHelper, at the API's GusServiceAddress) and
	/// fills a new recipient from it as the recipient edit view does; null when nothing is found.
	/// </summary>
	public class RecipientFromGusQueryHandler : IRequestHandler<RecipientFromGusQuery, RecipientDto>
	{
		private readonly WmsConfig _wmsConfig;

		public RecipientFromGusQueryHandler(WmsConfig wmsConfig)
		{
			_wmsConfig = wmsConfig;
		}

		public Task<RecipientDto> Handle(RecipientFromGusQuery request, CancellationToken cancellationToken)
		{
			// The lookup runs synchronously and Task.FromResult only wraps the finished value, so
			// the cancellation token is never consulted.
			var dto = GusHelper.GetGusData(request.TaxNumber, _wmsConfig.GusServiceAddress);
			return Task.FromResult(dto is null ? null : FromGus(dto, request.TaxNumber));
		}

		/// <summary>
		/// The contractor the registry data describes (the supplier look-up takes it over too).
		/// </summary>
		internal static RecipientDto FromGus(GusDataDto dto, string taxNumber)
		{
			// First() throws on an empty list, so any non-null registry result must hold at least
			// one basic record.
			var basic = dto.BasicGusData.dane.First();
			var recipient = new RecipientDto
			{
				Reference = basic.Nazwa,
				Name = basic.Nazwa,
				Address = new AddressDto(),
				CompanyDetail = new CompanyDetailDto { Nip = taxNumber }
			};
			if (dto.PrivateGusData != null)
			{
				var data = dto.PrivateGusData.dane;
				recipient.Mail = data.fiz_adresEmail;
				recipient.Address.Street = data.fiz_adSiedzUlica_Nazwa;
				if (!string.IsNullOrEmpty(data.fiz_adSiedzNumerNieruchomosci))
					recipient.Address.HomeNumber = data.fiz_adSiedzNumerNieruchomosci;
				// The unit number is appended after a slash, so building 12 and unit 4 give
				// "12/4". With an empty building number, the slash part is added to whatever
				// HomeNumber already holds.
				if (!string.IsNullOrEmpty(data.fiz_adSiedzNumerLokalu))
					recipient.Address.HomeNumber += "/" + data.fiz_adSiedzNumerLokalu;
				recipient.Address.PostalCode = basic.KodPocztowy;
				recipient.Address.City = basic.Miejscowosc;
				recipient.CompanyDetail.Phone = data.fiz_numerTelefonu;
				recipient.Address.Commune = data.fiz_adSiedzGmina_Nazwa;
			}
			// This block runs after the private-person one, so when both records exist, the mail,
			// street, postal code, city, phone and commune set there are overwritten here.
			// HomeNumber is replaced only if this record has a building number; otherwise the unit
			// suffix is appended to the earlier value.
			if (dto.LimitedGusData != null)
			{
				var data = dto.LimitedGusData.dane;
				recipient.Mail = data.praw_adresEmail;
				recipient.Address.Street = data.praw_adSiedzUlica_Nazwa;
				if (!string.IsNullOrEmpty(data.praw_adSiedzNumerNieruchomosci))
					recipient.Address.HomeNumber = data.praw_adSiedzNumerNieruchomosci;
				if (!string.IsNullOrEmpty(data.praw_adSiedzNumerLokalu))
					recipient.Address.HomeNumber += "/" + data.praw_adSiedzNumerLokalu;
				recipient.Address.PostalCode = basic.KodPocztowy;
				recipient.Address.City = basic.Miejscowosc;
				recipient.CompanyDetail.Phone = data.praw_numerTelefonu;
				recipient.Address.Commune = data.praw_adSiedzGmina_Nazwa;
			}
			return recipient;
		}
	}
}
