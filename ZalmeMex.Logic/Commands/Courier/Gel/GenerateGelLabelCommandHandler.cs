/*
 * Requests a shipping label for a courier document that already has a tracking number. The handler
 * gets the Gel configuration through the mediator and puts depot, customer number and key on the
 * client as default parameters. It builds a POST with function "modify": sender fields come from
 * database settings and recipient fields from the shipping address. The XML reply is checked for
 * HTTP failure and for a FAILED status, and the label data text is returned as a one-element list.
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
  public class GenerateGelLabelCommand : UserRequest<ICollection<string>>
  {
    public DataModel.Courier.CourierDocument CourierDocument { get; set; }

    public GenerateGelLabelCommand(DataModel.Courier.CourierDocument courierDocument)
    {
      CourierDocument = courierDocument;
    }
  }

  public class GenerateGelLabelCommandHandler : IRequestHandler<GenerateGelLabelCommand, ICollection<string>>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly IMediator _mediator;
    private readonly CourierDocumentRepository _courierDocumentRepository;
    private readonly DbSettingRepository _dbSettingRepository;

    public GenerateGelLabelCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository)
    {
      _factory = factory;
      _mediator = mediator;
      _courierDocumentRepository = courierDocumentRepository;
      _dbSettingRepository = dbSettingRepository;
    }

    public async Task<ICollection<string>> Handle(GenerateGelLabelCommand request, CancellationToken cancellationToken)
    {
      var config = await _mediator.Send(new GelConfigQuery(), cancellationToken);

      // Labels are produced only for documents already registered with the carrier; a null value
      // means PrepareGelBoxCommand has not stored a tracking number yet.
      if (request.CourierDocument.TrackingNumbers == null) throw new WmsException(ErrorMessages.TheOrderHasNotBeenSent);
      var client = new RestClient(config.BaseUrl)
               .AddDefaultParameter("depot", config.Depot)
               .AddDefaultParameter("knr", config.Knr)
               .AddDefaultParameter("key", config.ApiKey);
      var req = new RestRequest();

      // The extra header is optional and is skipped when no key is configured.
      if (!string.IsNullOrEmpty(config.RequestHeaderKey)) req.AddHeader(config.RequestHeaderKey, config.RequestHeaderValue);

      req.Method = Method.POST;
      req.AddParameter("function", "modify");
      req.AddParameter("snr", request.CourierDocument.TrackingNumbers);
      // Only the company setting reads need this unit of work; it is disposed before the HTTP
      // call, so it is not held open during the network round trip.
      using (var worker = _factory.Create(true))
      {
        var senderName = _dbSettingRepository.FindByName(DbSettingEnum.CompanyName).Value;
        // Names of up to 100 characters go in sname1 alone; longer ones are split, so 130
        // characters become 100 in sname1 and the remaining 30 in sname2. Text past 200 characters
        // stays in sname2 unchanged.
        if (senderName.Length < 101)
        {
          req.AddParameter("sname1", senderName, ParameterType.QueryString);
        }
        else
        {
          req.AddParameter("sname1", senderName.Substring(0, 100), ParameterType.QueryString);
          senderName = senderName.Remove(0, 100);
          req.AddParameter("sname2", senderName, ParameterType.QueryString);
        }
        req.AddParameter("sstreet", _dbSettingRepository.FindByName(DbSettingEnum.CompanyStreet).Value, ParameterType.QueryString);
        req.AddParameter("scountry", config.ShippingCountry.ToString(), ParameterType.QueryStringWithoutEncode);
        req.AddParameter("stown", _dbSettingRepository.FindByName(DbSettingEnum.CompanyCity).Value, ParameterType.QueryString);
        req.AddParameter("szipcode", _dbSettingRepository.FindByName(DbSettingEnum.CompanyPostalCode).Value.Replace(" ", "").Replace("-", ""));

        req.AddParameter("sreference", request.CourierDocument.Number.Replace("#", ""), ParameterType.QueryString);
        // With added values on, the notice type name is sent with the recipient's e-mail for the
        // Email type and with the phone number for any other type.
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
        // sdate, in yyyyMMdd form, is sent only when the shipping date differs from today's local
        // date, so a document dated today goes without it.
        if (request.CourierDocument.DatePackageShipping != null)
          if (request.CourierDocument.DatePackageShipping.Value.Date != DateTime.Now.Date)
            req.AddParameter("sdate", request.CourierDocument.DatePackageShipping.Value.ToString("yyyyMMdd"));

        var customerName = request.CourierDocument.ShippingAddress.Name;
        if (customerName.Length < 101)
        {
          req.AddParameter("cname1", customerName, ParameterType.QueryString);
        }
        else
        {
          req.AddParameter("cname1", customerName.Substring(0, 100), ParameterType.QueryString);
          customerName = customerName.Remove(0, 100);
          req.AddParameter("cname2", customerName, ParameterType.QueryString);
        }
        req.AddParameter("cstreet", request.CourierDocument.ShippingAddress.Street, ParameterType.QueryString);
        req.AddParameter("ctown", request.CourierDocument.ShippingAddress.City, ParameterType.QueryString);
        req.AddParameter("ccountry", GelConfigDto.CountryGelMapper(request.CourierDocument.ShippingAddress.Country.IsoAlfaReference));
        req.AddParameter("czipcode", request.CourierDocument.ShippingAddress.PostalCode.Replace(" ", "").Replace("-", ""));
        req.AddParameter("srv", config.GetServiceDelivery, ParameterType.QueryStringWithoutEncode);
        req.AddParameter("export", "n");
        // Cash on delivery is refused for any currency symbol other than EUR, but a null currency
        // passes through.
        if (request.CourierDocument.Cod)
        {
          if (request.CourierDocument.CodCurrency != null && request.CourierDocument.CodCurrency.Symbol != "EUR") throw new WmsException(ErrorMessages.CashOnDeliveryOnlyInEUR);
          // "F2" formatting has no group separator; the decimal separator follows the thread
          // culture.
          req.AddParameter("cod", request.CourierDocument.CodValue.ToString("F2"));
        }
        req.AddParameter("collicnt", request.CourierDocument.Packages.Count);
        foreach (var package in request.CourierDocument.Packages)
        {
          // Dimensions are sent only when all three are positive. Weight is rounded half to even
          // and each dimension is multiplied by 100 and truncated, so weight 2.5 with 0.5 x 0.25 x
          // 0.125 gives "|2|50|25|12", and without dimensions just "|2".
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
      // Every string-valued parameter added to this request, query-string ones included, is passed
      // through ChangePolishDialect. The client's default parameters are not in req.Parameters and
      // stay as they are, and so do non-string values such as the package count.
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
      var response = client.Execute(req);

      if (!response.IsSuccessful) throw new WmsException(ErrorMessages.RequestFailed, new { response.StatusDescription });

      var doc = XDocument.Parse(response.Content).Element("response");

      // The body must be XML with a response root. A status of FAILED, compared after removing
      // spaces, raises an error that lists each hint text on its own line.
      if (doc.Element("status").Value.Replace(" ", "") == "FAILED")
      {
        throw new WmsException(Captions.Error + ":\n" + string.Join("\n", doc.Element("hints").Elements("hint").Select(x => x.Value)));
      }

      // Only the labeldata element's text is returned.
      return new List<string> { doc.Element("labeldata").Value };
    }
  }
}
