/*
 * Downloads recent orders from a Shoper REST API page by page and stores each new one, then runs
 * the update command for every document number saved. Handle first gets a bearer token and the
 * cached payment names, then reuses one request, changing only its page parameter, until the page
 * count from the last response is reached. For each order not yet stored it opens a unit of work.
 * There CreateShippingDocument saves the delivery address, finds or creates the recipient by
 * reference and saves the header, all from the order's own JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    /// <summary>
    /// Pages through the shop orders placed within OrderDownloadDays and saves each unseen one as a
    /// shipping document with its recipient and delivery address. Lines, the delivery charge,
    /// reservations and the courier document are then filled by ShoperDownloadUpdateOrderCommand.
    /// </summary>
    internal partial class ShoperDownloadOrdersCommandHandler
    {
        /// <summary>
        /// Returns Unit in every case. An empty token or a failed page is reported, while an
        /// exception raised while saving an order is not caught here.
        /// </summary>
        public async Task<Unit> Handle(ShoperDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            if (request.ProcessReporter != null)
                await request.ProcessReporter.ReportProgress(string.Format(Messages.StartingOrderDownloadFrom0NumberOfDays1, "Shoper", request.Config.OrderDownloadDays));

            // The token comes from a separate authentication command; a null or empty value ends
            // the run before any order request.
            var token = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
            if (string.IsNullOrEmpty(token))
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError($"{ErrorMessages.RequestFailed}.");
                return Unit.Value;
            }

            var client = new RestClient(request.Config.ApiUri);
            client.AddDefaultHeader("authorization", $"Bearer {token}");
            var req = new RestRequest("orders", Method.GET);
            // The filter is sent as JSON on the date field with only a lower bound; e.g.
            // OrderDownloadDays 3 gives {"date":{">=":"<midnight three days back>"}}.
            req.AddParameter("filters", JsonConvert.SerializeObject(new Dictionary<string, object>
            {
                { "date", new Dictionary<string, string> { { ">=", DateTime.Today.AddDays(-request.Config.OrderDownloadDays).ToString("yyyy-MM-dd HH:mm:ss") } } }
            }));
            // At most 50 orders per page; the number of pages comes back in each response.
            req.AddParameter("limit", 50);

            // The payment names are cached per config name as the update command caches them.
            var payments = await _cache.GetOrCreateAsync("ShoperPayments" + request.Config.Name, async () =>
            {
                var list = await _mediator.Send(new ShoperDownloadPaymentsCommand(request.Config), cancellationToken);

                // Each payment becomes a (payment_id, name) pair, which is later searched by the
                // order's payment_id.
                return JArray.Parse(list).Select(x => new Tuple<int, string>(x.Value<int>("payment_id"), x.Value<string>("name"))).ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));

            var numbers = new List<string>();
            // Starts at 1 so the first request runs; each response then overwrites it, e.g. a
            // reply with pages 3 leads to requests for pages 1, 2 and 3.
            var pages = 1;
            for (var page = 1; page <= pages; page++)
            {
                // AddOrUpdateParameter replaces the page value on the reused request; it does not
                // add a second page parameter.
                req.AddOrUpdateParameter("page", page);
                var response = await client.ExecuteAsync(req, cancellationToken);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                    // A failed page stops paging, but orders saved from earlier pages still go
                    // through the update pass below.
                    break;
                }

                var content = JObject.Parse(response.Content);
                // Reread from every page, so a smaller count reported later ends the loop earlier.
                pages = content.Value<int>("pages");
                foreach (JObject order in content["list"])
                {
                    var orderId = order.Value<long>("order_id");
                    // Each order is saved in its own unit of work, so one failing order does not
                    // undo the ones before it.
                    using (var worker = _factory.Create(false, true))
                    {
                        // An order already taken on an earlier run is matched by its shop order id.
                        if (worker.Session.Query<ShippingDocument>().Any(x => x.ExternalId == orderId && x.SourceDetails == request.Config.Name))
                            continue;

                        // A payment_id with no cached name gives null, which makes cod false in
                        // CreateShippingDocument.
                        var paymentName = payments.FirstOrDefault(x => x.Item1 == order.Value<int>("payment_id"))?.Item2;
                        var shippingDocument = await CreateShippingDocument(worker, order, paymentName, request, cancellationToken);
                        // Complete follows the save; a throw in CreateShippingDocument disposes
                        // the worker without it, and the number is not recorded.
                        worker.Complete();
                        numbers.Add(shippingDocument.Number);
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter.ReportProgress(string.Format(Messages.ANewOrder01HasBeenAdded, orderId, shippingDocument.Number));
                    }
                }
            }

            // The second pass runs only after every page is read; an exception for one number is
            // reported with it and the loop continues.
            foreach (var number in numbers)
            {
                try
                {
                    await _mediator.Send(new ShoperDownloadUpdateOrderCommand(number, request.Config) { ProcessReporter = request.ProcessReporter }, cancellationToken);
                }
                catch (Exception e)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportError(string.Format(ErrorMessages.ErrorAddingNewOrder0, number) + " " + e.Message);
                }
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter.ReportProgress(string.Format(Messages.OrderDownloadFrom0Completed, "Shoper"));

            return Unit.Value;
        }

        /// <summary>
        /// Saves the document header with the "COURIER" marker, which the update command clears
        /// once a courier matches the order's delivery type and then builds the lines.
        /// </summary>
        private async Task<ShippingDocument> CreateShippingDocument(UnitOfWorkItem worker, JObject order, string paymentName, ShoperDownloadOrdersCommand request, CancellationToken cancellationToken)
        {
            // The configured series is preferred, falling back to one found for
            // DocumentType.ShippingDocument.
            var documentNumber = await _documentNumberRepository.GetAsync(request.Config.DocumentNumberTypeId, cancellationToken);
            if (documentNumber == null)
            {
                documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);
            }

            // May be null; the three flags copied from it then default to false.
            var documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
            // Cod needs OrderDownloadCod on and an exact, case-sensitive match of the payment name
            // with OrderCodName; with the flag off, every order gets CodValue 0 and
            // PaymentWay.Unknown.
            var cod = request.Config.OrderDownloadCod && paymentName != null && paymentName == request.Config.OrderCodName;
            // Both addresses come embedded in the order JSON, so no customer or address requests
            // are made here.
            var delivery = order["deliveryAddress"];
            var billing = order["billingAddress"];
            // Always the record found by symbol PLN; the recipient and the document both take it,
            // the document with exchange rate 1.
            var currency = await _currency.FindBySymbolAsync("PLN");
            // Null name parts concatenate as empty text and Trim removes the spare space.
            var deliveryName = (delivery.Value<string>("firstname") + " " + delivery.Value<string>("lastname")).Trim();
            var shippingAddress = new ShippingAddress()
            {
                City = delivery.Value<string>("city"),
                Country = await _country.FindByIsoAlfaReferenceAsync(delivery.Value<string>("country_code")),
                Email = order.Value<string>("email"),
                Name = !string.IsNullOrEmpty(delivery.Value<string>("company")) ? delivery.Value<string>("company") : deliveryName,
                PhoneNumber = delivery.Value<string>("phone"),
                PostalCode = delivery.Value<string>("postcode"),
                Street = (delivery.Value<string>("street1") + " " + delivery.Value<string>("street2")).Trim(),
                ContactPerson = deliveryName
            };
            // Saved before the recipient, whose ShippingAddresses list refers to it.
            await worker.Session.SaveAsync(shippingAddress, cancellationToken);

            var name = !string.IsNullOrEmpty(billing.Value<string>("company"))
                ? billing.Value<string>("company")
                : (billing.Value<string>("firstname") + " " + billing.Value<string>("lastname")).Trim();
            // The email here comes from the order itself; e.g. prefix "SH" and key "K" give the
            // reference "SH_K".
            var key = request.Config.UseRecipientNameAsReference ? name : order.Value<string>("email");
            var reference = string.IsNullOrEmpty(request.Config.OrderDownloadRecipientPrefix)
                ? key
                : string.Join("_", request.Config.OrderDownloadRecipientPrefix, key);
            // Matched only by reference, so orders with the same name or email share one
            // recipient, and each order adds a delivery address to it.
            var recipient = worker.Session.Query<Recipient>().FirstOrDefault(x => x.Reference == reference);
            if (recipient != null)
            {
                recipient.ShippingAddresses.Add(shippingAddress);
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;
                await worker.Session.UpdateAsync(recipient, cancellationToken);
            }
            else
            {
                // A new recipient takes its postal and tax data from the billing address;
                // Address.Country stores the code text and Country the looked-up entity.
                recipient = new Recipient()
                {
                    NameLine1 = name,
                    Reference = reference,
                    Address = new Address()
                    {
                        Street = (billing.Value<string>("street1") + " " + billing.Value<string>("street2")).Trim(),
                        City = billing.Value<string>("city"),
                        PostalCode = billing.Value<string>("postcode"),
                        Country = billing.Value<string>("country_code")
                    },
                    CompanyDetail = new CompanyDetail()
                    {
                        Nip = billing.Value<string>("tax_identification_number"),
                        Phone = billing.Value<string>("phone")
                    },
                    Currency = currency,
                    Country = await _country.FindByIsoAlfaReferenceAsync(billing.Value<string>("country_code")),
                    Mail = order.Value<string>("email"),
                    NotificationSetting = new RecipientNotificationSetting(),
                    ShippingAddresses = new List<ShippingAddress>() { shippingAddress },
                    ShippingAddressCount = 1
                };
                // The owned objects are saved before the recipient that references them.
                await worker.Session.SaveAsync(recipient.Address, cancellationToken);
                await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
                await worker.Session.SaveAsync(recipient.NotificationSetting, cancellationToken);
                await worker.Session.SaveAsync(recipient, cancellationToken);
            }

            // ExternalId and SourceDetails form the key that the duplicate check in Handle
            // queries. UserComment carries the order's notes, and a null or non-positive RegionId
            // leaves Region null because the lifted > comparison is false.
            var shippingDocument = new ShippingDocument()
            {
                ExternalId = order.Value<long>("order_id"),
                ExternalOrderId = order.Value<long>("order_id"),
                ExternalOrder = order.Value<string>("order_id"),
                AllowExpiredMaterials = true,
                AvailableOnMobileDevices = false,
                Cod = cod,
                CodValue = cod ? order.Value<decimal>("sum") : 0,
                PaymentWay = cod ? PaymentWay.Cod : PaymentWay.Unknown,
                Number = documentNumber.NextValue(),
                Creator = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken),
                Recipient = recipient,
                ShippingAddress = shippingAddress,
                ErrorMessage = "Brak wybranej usługi w ustawieniach",
                ErrorMessageDetails = "COURIER",
                CreateDate = DateTime.Now,
                Currency = currency,
                CurrencyExchangeRate = 1,
                CurrencyExchangeRateDate = DateTime.Now,
                Region = request.Config.RegionId > 0 ? await worker.Session.GetAsync<Region>(request.Config.RegionId.Value, cancellationToken) : null,
                Source = DocumentSource.Ecommerce,
                SourceDetails = request.Config.Name,
                DocumentStatus = DocumentStatus.New,
                DocumentType = ShippingDocumentType.OutboundDelivery,
                PlannedDate = DateTime.Now,
                IssueDate = DateTime.Now,
                DocumentNumber = documentNumber,
                UserComment = order.Value<string>("notes"),
                AllowEditingIfFromExternalSystem = documentNumberSetting?.AllowEditingIfFromExternalSystem ?? false,
                CloseParentDocumentAfterClosing = documentNumberSetting?.CloseParentDocumentAfterClosing ?? false,
                SetParentInProgressAfterCreating = documentNumberSetting?.SetParentInProgressAfterCreating ?? false,
                Email = order.Value<string>("email")
            };
            await worker.Session.SaveAsync(shippingDocument, cancellationToken);
            await _sequenceHelper.UpdateSequenceAsync(documentNumber);

            return shippingDocument;
        }
    }
}
