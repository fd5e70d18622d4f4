/*
 * Refreshes a courier document's shipment status from the carrier. The handler gets the Gel
 * configuration through the mediator and sends a POST with function "export" and the document's
 * tracking numbers. It reads the status element from the XML reply and writes that text to every
 * package of the reloaded document and to the document's Statuses. The unit of work is then
 * completed.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using RestSharp;

namespace ZalmeMex.Logic.Commands.Courier.Gel
{
  public class UpdateGelPackageStatusCommand : UserRequest<Unit>
  {
    public DataModel.Courier.CourierDocument CourierDocument { get; set; }

    public UpdateGelPackageStatusCommand(DataModel.Courier.CourierDocument courierDocument)
    {
      CourierDocument = courierDocument;
    }
  }

  public class UpdateGelPackageStatusCommandHandler : IRequestHandler<UpdateGelPackageStatusCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly IMediator _mediator;
    private readonly CourierDocumentRepository _courierDocumentRepository;

    public UpdateGelPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
    {
      _factory = factory;
      _mediator = mediator;
      _courierDocumentRepository = courierDocumentRepository;
    }

    public async Task<Unit> Handle(UpdateGelPackageStatusCommand request, CancellationToken cancellationToken)
    {
      var config = await _mediator.Send(new GelConfigQuery(), cancellationToken);

      // Depot, customer number and key are client default parameters, so they go with each request
      // this client executes.
      var client = new RestClient(config.BaseUrl)
               .AddDefaultParameter("depot", config.Depot)
               .AddDefaultParameter("knr", config.Knr)
               .AddDefaultParameter("key", config.ApiKey);

      var req = new RestRequest
      {
        Method = Method.POST
      };

      if (!string.IsNullOrEmpty(config.RequestHeaderKey)) req.AddHeader(config.RequestHeaderKey, config.RequestHeaderValue);

      req.AddParameter("function", "export");
      req.AddParameter("snr", request.CourierDocument.TrackingNumbers);
      var response = client.Execute(req);

      // Parsing happens before the unit of work opens, so a reply that cannot be parsed, or lacks
      // the response or status element, throws without touching stored data.
      var doc = XDocument.Parse(response.Content).Element("response");
      var status = doc.Element("status").Value;

      using (var worker = _factory.Create())
      {
        // The document is reloaded by Id so the changes apply to the entity loaded in this unit of
        // work; the document and each of its packages get the same status text.
        var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
        foreach (var package in courierDocument.Packages)
        {
          package.Status = status;
          await worker.Session.UpdateAsync(package, cancellationToken);
        }
        courierDocument.Statuses = status;
        await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
        worker.Complete();
        return Unit.Value;
      }
    }
  }
}
