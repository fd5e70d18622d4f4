/*
 * Registers a courier document's shipment with the carrier and records the tracking number it
 * returns. The handler gets the Gel configuration through the mediator and builds a POST with
 * function "create". Sender, recipient, service, cash-on-delivery and package fields come from
 * database settings, the configuration and the document, and the request is awaited
 * asynchronously. From a successful XML reply without a FAILED status, the snr value is stored on
 * the reloaded document and on each of its packages in a second unit of work that is then
 * completed.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;
using RestSharp;

namespace ZalmeMex.Logic.Commands.Courier.Gel
{
  public class PrepareGelBoxCommand : UserRequest<Unit>
  {
    public DataModel.Courier.CourierDocument CourierDocument { get; set; }

    public PrepareGelBoxCommand(DataModel.Courier.CourierDocument courierDocument)
    {
      CourierDocument = courierDocument;
    }
  }

  public class PrepareGelBoxCommandHandler : IRequestHandler<PrepareGelBoxCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly IMediator _mediator;
    private readonly CourierDocumentRepository _courierDocumentRepository;
    private readonly DbSettingRepository _dbSettingRepository;

    public PrepareGelBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository)
    {
      _factory = factory;
      _mediator = mediator;
      _courierDocumentRepository = courierDocumentRepository;
      _dbSettingRepository = dbSettingRepository;
    }

    public async Task<Unit> Handle(PrepareGelBoxCommand request, CancellationToken cancellationToken)
    {
      var config = await _mediator.Send(new GelConfigQuery(), cancellationToken);

      // A document that already has tracking numbers is rejected, so this handler creates a
      // shipment at most once per document.
      if (request.CourierDocument.TrackingNumbers != null) throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
      var client = new RestClient(config.BaseUrl)
               .AddDefaultParameter("depot", config.Depot)
               .AddDefaultParameter("knr", config.Knr)
               .AddDefaultParameter("key", config.ApiKey);
      var req = new RestRequest();

      if(!string.IsNullOrEmpty(config.RequestHeaderKey)) req.AddHeader(config.RequestHeaderKey, config.RequestHeaderValue);

      req.Method = Method.POST;
      req.AddParameter("function", "create");
      // This unit of work covers only the setting reads and ends before the HTTP call.
      using (var worker = _factory.Create(true))
      {
        var senderName = _dbSettingRepository.FindByName(DbSettingEnum.CompanyName).Value;
        // Sender names longer than 100 characters spill into sname2; a 120-character name sends
        // 100 characters in sname1 and 20 in sname2.
        if (senderName.Length < 101)
        {
          req.AddParameter("sname1", senderName, ParameterType.QueryString);
        }
        else
        {
          req.AddParameter("sname1", senderName.Substring(0,100), ParameterType.QueryString);
          senderName = senderName.Remove(0, 100);
          req.AddParameter("sname2", senderName, ParameterType.QueryString);
        }
        req.AddParameter("sstreet", _dbSettingRepository.FindByName(DbSettingEnum.CompanyStreet).Value, ParameterType.QueryString);
        req.AddParameter("scountry", config.ShippingCountry.ToString(), ParameterType.QueryStringWithoutEncode);
        req.AddParameter("stown", _dbSettingRepository.FindByName(DbSettingEnum.CompanyCity).Value, ParameterType.QueryString);
        req.AddParameter("szipcode", _dbSettingRepository.FindByName(DbSettingEnum.CompanyPostalCode).Value.Replace(" ", "").Replace("-", ""));
        // Hash signs are dropped from the document number, so "#1024" is sent as "1024".
        req.AddParameter("sreference", request.CourierDocument.Number.Replace("#", ""), ParameterType.QueryString);

        if (config.AddedValues)
        {
          req.AddParameter("xsrv", "A");
          if (config.AvisType == AvisTypeEnum.Email)
          {
            req.AddParameter("atype", config.AvisType.ToString());
            req.AddParameter("avis", request.CourierDocument.ShippingAddress.Email);
          }
          else
          {
            req.AddParameter("atype", config.AvisType.ToString());
            req.AddParameter("avis", request.CourierDocument.ShippingAddress.PhoneNumber);
          }
        }

        if (config.Insurance > 0) req.AddParameter("insval", config.Insurance);
        // sdate is added, formatted as yyyyMMdd, only for a shipping date other than today's local
        // date.
        if (request.CourierDocument.DatePackageShipping != null)
          if (request.CourierDocument.DatePackageShipping.Value.Date != DateTime.Now.Date)
            req.AddParameter("sdate", request.CourierDocument.DatePackageShipping.Value.ToString("yyyyMMdd"));

        var customerName = request.CourierDocument.ShippingAddress.Name;
        // The recipient name is split at 100 characters into cname1 and cname2 in the same way.
        if (customerName.Length < 101)
        {
          req.AddParameter("cname1", customerName);
        }
        else
        {
          req.AddParameter("cname1", customerName.Substring(0, 100));
          customerName = customerName.Remove(0, 100);
          req.AddParameter("cname2", customerName);
        }
        req.AddParameter("cstreet", request.CourierDocument.ShippingAddress.Street, ParameterType.QueryString);
        req.AddParameter("ctown", request.CourierDocument.ShippingAddress.City, ParameterType.QueryString);
        req.AddParameter("ccountry", GelConfigDto.CountryGelMapper(request.CourierDocument.ShippingAddress.Country.IsoAlfaReference));
        req.AddParameter("czipcode", request.CourierDocument.ShippingAddress.PostalCode.Replace(" ", "").Replace("-", ""));
        req.AddParameter("srv", config.GetServiceDelivery, ParameterType.QueryStringWithoutEncode);
        // Only cash on delivery adds the export flag here. A non-EUR currency symbol aborts, while
        // a null currency passes. The amount is written with two decimals, so 49.5 becomes 49.50,
        // and the separator follows the thread culture.
        if (request.CourierDocument.Cod)
        {
          if (request.CourierDocument.CodCurrency != null && request.CourierDocument.CodCurrency.Symbol != "EUR") throw new WmsException(ErrorMessages.CashOnDeliveryOnlyInEUR);
          req.AddParameter("cod", request.CourierDocument.CodValue.ToString("F2"));
          req.AddParameter("export", "n");
        }
        req.AddParameter("collicnt", request.CourierDocument.Packages.Count);
        // Each package adds one colli entry with a weight rounded half to even, plus dimensions
        // times 100, truncated, when all three are positive. Weight 3.5 with 0.5 x 0.25 x 0.125
        // gives "|4|50|25|12".
        foreach (var package in request.CourierDocument.Packages)
        {
          if (package.Length > 0 && package.Width > 0 && package.Height > 0)
          {
            req.AddParameter("colli",
              $"|{(int)Math.Round(package.Weight, 0, MidpointRounding.ToEven)}|{(int)(package.Length * 100)}|{(int)(package.Width * 100)}|{(int)(package.Height * 100)}");
          }
          else
          {
            req.AddParameter("colli", $"|{(int)Math.Round(package.Weight, 0, MidpointRounding.ToEven)}");
          }
        }
      }
      // When the option is set, string parameters on this request are rewritten through
      // ChangePolishDialect; the client's default parameters are not.
      if (config.DeletePolishDialect)
      {
        foreach (var param in req.Parameters)
        {
          if (param.Value?.GetType() == typeof(string))
          {
            param.Value = config.ChangePolishDialect(param.Value.ToString());
          }
        }
      }
      // The send is awaited with the handler's cancellation token.
      var response = await client.ExecuteAsync(req, cancellationToken);

      // On HTTP failure the response body is appended to the message, and the status description
      // is passed along.
      if (!response.IsSuccessful)
        throw new WmsException(ErrorMessages.RequestFailed + response.Content, new { response.StatusDescription });

      var doc = XDocument.Parse(response.Content).Element("response");

      // A status of FAILED, after spaces are removed, raises an exception that lists each hint on
      // its own line.
      if (doc.Element("status").Value.Replace(" ", "") == "FAILED")
      {
        throw new WmsException("Błąd:\n"+ string.Join("\n", doc.Element("hints").Elements("hint").Select(x => x.Value)));
      }

      // The document is reloaded by Id in a new unit of work, so the snr is written to the loaded
      // entity rather than to the request's instance. Every package receives the same snr as the
      // document.
      using (var worker = _factory.Create())
      {
        var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
        courierDocument.TrackingNumbers = doc.Element("snr").Value;
        foreach (var package in courierDocument.Packages)
        {
          package.TrackingNumber = doc.Element("snr").Value;
          await worker.Session.UpdateAsync(package, cancellationToken);
        }

        await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
        // Complete is reached only after all updates have finished; an exception earlier leaves it
        // uncalled.
        worker.Complete();
        return Unit.Value;
      }
    }
  }
}
