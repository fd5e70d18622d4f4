using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Recipients;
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

			// The same data as a recipient's; the supplier edit view leaves the commune out.
			var contractor = RecipientFromGusQueryHandler.FromGus(dto, request.TaxNumber);
			contractor.Address.Commune = null;
			return Task.FromResult(new SupplierDto
			{
				Reference = contractor.Reference, Name = contractor.Name, Mail = contractor.Mail, Address = contractor.Address, CompanyDetail = contractor.CompanyDetail
			});
		}
	}
}
