using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.Helpers.Gus;

namespace ZalmeMex.Logic.Queries.Suppliers
{
	public class SupplierFromGusQuery : UserRequest<SupplierDto>
	{
		public SupplierFromGusQuery(string taxNumber)
		{
			TaxNumber = taxNumber;
		}

		public string TaxNumber { get; set; }
	}

	/// <summary>
	/// Looks the tax number up in the GUS registry (GusHelper, at the API's GusServiceAddress) and
	/// fills a new supplier from it as the supplier edit view does; null when nothing is found.
	/// </summary>
	public class SupplierFromGusQueryHandler : IRequestHandler<SupplierFromGusQuery, SupplierDto>
	{
		private readonly WmsConfig _wmsConfig;

		public SupplierFromGusQueryHandler(WmsConfig wmsConfig)
		{
			_wmsConfig = wmsConfig;
		}

		public Task<SupplierDto> Handle(SupplierFromGusQuery request, CancellationToken cancellationToken)
		{
			var dto = GusHelper.GetGusData(request.TaxNumber, _wmsConfig.GusServiceAddress);
			if (dto == null) return Task.FromResult<SupplierDto>(null);

			var basic = dto.BasicGusData.dane.First();
			var supplier = new SupplierDto
			{
				Reference = basic.Nazwa,
				Name = basic.Nazwa,
				Address = new AddressDto(),
				CompanyDetail = new CompanyDetailDto { Nip = request.TaxNumber }
			};
			if (dto.PrivateGusData != null)
			{
				var data = dto.PrivateGusData.dane;
				supplier.Mail = data.fiz_adresEmail;
				supplier.Address.Street = data.fiz_adSiedzUlica_Nazwa;
				if (!string.IsNullOrEmpty(data.fiz_adSiedzNumerNieruchomosci))
					supplier.Address.HomeNumber = data.fiz_adSiedzNumerNieruchomosci;
				if (!string.IsNullOrEmpty(data.fiz_adSiedzNumerLokalu))
					supplier.Address.HomeNumber += "/" + data.fiz_adSiedzNumerLokalu;
				supplier.Address.PostalCode = basic.KodPocztowy;
				supplier.Address.City = basic.Miejscowosc;
				supplier.CompanyDetail.Phone = data.fiz_numerTelefonu;
			}
			if (dto.LimitedGusData != null)
			{
				var data = dto.LimitedGusData.dane;
				supplier.Mail = data.praw_adresEmail;
				supplier.Address.Street = data.praw_adSiedzUlica_Nazwa;
				if (!string.IsNullOrEmpty(data.praw_adSiedzNumerNieruchomosci))
					supplier.Address.HomeNumber = data.praw_adSiedzNumerNieruchomosci;
				if (!string.IsNullOrEmpty(data.praw_adSiedzNumerLokalu))
					supplier.Address.HomeNumber += "/" + data.praw_adSiedzNumerLokalu;
				supplier.Address.PostalCode = basic.KodPocztowy;
				supplier.Address.City = basic.Miejscowosc;
				supplier.CompanyDetail.Phone = data.praw_numerTelefonu;
			}
			return Task.FromResult(supplier);
		}
	}
}
