/*
 * Holds the request to download orders from a shop described by ShoperConfigDto, with an optional
 * progress reporter, and a handler that is given repositories, a cache and document, payment and
 * sequence helpers. The handler's DownloadStock method reads one product's stock record by id from
 * the "product-stocks" endpoint. Whenever the API answers 429 Too Many Requests, it waits for the
 * period named in a response header and retries. It returns the parsed JSON object, or null when
 * the final status is anything other than 200 OK.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
  public class ShoperDownloadOrdersCommand : UserRequest<Unit>
  {
    public ShoperConfigDto Config { get; }
    public IProcessReporter ProcessReporter { get; set; }

    /// <summary>
    /// processReporter may be omitted, which leaves ProcessReporter null. The property also stays
    /// settable after construction.
    /// </summary>
    public ShoperDownloadOrdersCommand(ShoperConfigDto config, IProcessReporter processReporter = null)
    {
      Config = config;
      ProcessReporter = processReporter;
    }
  }

  internal partial class ShoperDownloadOrdersCommandHandler : IRequestHandler<ShoperDownloadOrdersCommand, Unit>
  {
    /// <summary>
    /// DownloadStock compares response status codes against this value to recognise throttled
    /// responses (HTTP 429).
    /// </summary>
    private const HttpStatusCode TooManyRequests = HttpStatusCode.TooManyRequests;

    private readonly IMediator _mediator;
    private readonly UnitOfWorkFactory _factory;
    private readonly DocumentNumberRepository _documentNumberRepository;
    private readonly CountryRepository _country;
    private readonly CurrencyRepository _currency;
    private readonly Helpers.Courier.CourierDocumentHelper _courierDocumentHelper;
    private readonly IWmsCache _cache;
    private readonly MaterialRepository _material;
    private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
    private readonly PaymentWayHelper _paymentWayHelper;
    private readonly Helpers.Documents.SequenceHelper _sequenceHelper;

    /// <summary>
    /// Each argument is stored as given in its matching readonly field. None is checked for null
    /// here.
    /// </summary>
    public ShoperDownloadOrdersCommandHandler(IMediator mediator, UnitOfWorkFactory factory,
      DocumentNumberRepository documentNumber, CountryRepository country, CurrencyRepository currency,
      Helpers.Courier.CourierDocumentHelper courierDocumentHelper, IWmsCache cache, MaterialRepository material,
      DocumentNumberSettingRepository documentNumberSettingRepository, PaymentWayHelper paymentWayHelper,
      Helpers.Documents.SequenceHelper sequenceHelper)
    {
      _mediator = mediator;
      _factory = factory;
      _documentNumberRepository = documentNumber;
      _country = country;
      _currency = currency;
      _courierDocumentHelper = courierDocumentHelper;
      _cache = cache;
      _material = material;
      _documentNumberSettingRepository = documentNumberSettingRepository;
      _paymentWayHelper = paymentWayHelper;
      _sequenceHelper = sequenceHelper;
    }

    /// <summary>
    /// Only a relative path is added here, so the client's base address and default headers decide
    /// where the request goes and how it is authorised.
    /// </summary>
    private async Task<JObject> DownloadStock(RestClient client, long id)
    {
      IRestResponse response;
      bool replay;

      // Repeats until a response other than 429 arrives. There is no attempt limit, so steady
      // throttling keeps this method waiting.
      do
      {
        replay = false;
        // The default token is passed, so this request cannot be cancelled from outside.
        response = await client.ExecuteAsync(new RestRequest($"product-stocks/{id}", Method.GET), default(System.Threading.CancellationToken));

        if (response.StatusCode == TooManyRequests)
        {
          replay = true;
          // The X-Shop-Api-Bandwidth header value is taken as seconds: a value of "3" gives a 3000
          // ms pause before the same request is sent again.
          await Task.Delay(Convert.ToInt32(response.Headers.FirstOrDefault(x => x.Name == "X-Shop-Api-Bandwidth").Value) * 1000);
        }
      } while (replay);

      // Any other non-OK status, for example 404 or 500, yields null rather than an exception, so
      // callers must check for null before use.
      if (response.StatusCode != HttpStatusCode.OK)
        return null;

      return JObject.Parse(response.Content);
    }
  }
}
