/*
 * Pushes customer-specific B2B prices from the warehouse database to a PrestaShop shop over its
 * XML webservice. Handle reads every recipient price changed since the config's last B2B send
 * time. For each one it resolves the material reference to a PrestaShop product or combination id
 * pair, then looks for an existing specific_price for that customer, currency and product.
 * Depending on what it finds, it deletes, creates or updates that specific price. Two dictionaries
 * cache lookups across rows. After the loop finishes, the run's start time is written back into
 * the stored PrestaShop JSON setting with the same name.
 */
using HtmlAgilityPack;
using MediatR;
using Newtonsoft.Json;
using RestSharp;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Security;
using System.Xml.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
	/// <summary>
	/// Handles the MediatR command that carries a PrestaShopConfigDto; the config's B2BSendPrice
	/// decides whether the net price is sent as a fixed price or as a reduction from a retail price
	/// group.
	/// </summary>
	internal class PrestaShopSendB2BPriceMaterialCommandHandler : IRequestHandler<PrestaShopSendB2BPriceMaterialCommand, Unit>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly LogisticUnitRepository _logisticUnitRepository;
		private readonly PrestaShopHelper _prestaShopHelper;
		private readonly ILogger _seriLogger;
		/// <summary>
		/// Maps a material reference to (PrestaShop product id, combination id). The combination id
		/// is 0 for a plain product, and the value is null when neither lookup matched, so each
		/// reference hits the webservice at most once for as long as this handler instance lives.
		/// </summary>
		Dictionary<string, Tuple<long, long>> _productCombination = new Dictionary<string, Tuple<long, long>>();
		/// <summary>
		/// Caches the retail PriceNetto per (material id, currency id), including null when no
		/// price exists, so the retail query runs once per pair.
		/// </summary>
		Dictionary<Tuple<long, long>, decimal?> _materialPriceDetails = new Dictionary<Tuple<long, long>, decimal?>();

		public PrestaShopSendB2BPriceMaterialCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, PrestaShopHelper prestaShopHelper)
		{
			_factory = factory;
			_logisticUnitRepository = logisticUnitRepository;
			_prestaShopHelper = prestaShopHelper;
			_seriLogger = Log.ForContext("SourceContext", "Prestashop");
		}

		/// <summary>
		/// Pairs of PrestaShop currency id and currency symbol, refreshed at the start of each
		/// Handle call and matched against the database currency symbol.
		/// </summary>
		List<Tuple<int, string>> _currency;

		/// <summary>
		/// Any exception from the queries or the webservice helpers is caught and logged, which
		/// ends the run early. In that case LastTimeSendB2BPrice is not advanced, so the next run
		/// re-reads the same window.
		/// </summary>
		public async System.Threading.Tasks.Task<Unit> Handle(PrestaShopSendB2BPriceMaterialCommand request, System.Threading.CancellationToken cancellationToken)
		{
			// Taken before querying, so a price changed while this run is in progress still
			// satisfies the >= filter on the next run.
			var startTime = DateTime.Now;
			_currency = await _prestaShopHelper.CacheCurrencies(request.Config);
			var client = new RestClient(request.Config.ApiUri);
			// Basic auth with the token as user name and an empty password, hence the trailing
			// colon.
			client.AddDefaultHeader("Authorization", $"Basic {Base64.Encode(request.Config.Token + ":")}");
			// Accepts the server certificate only when the TLS handshake reported no policy
			// errors.
			client.RemoteCertificateValidationCallback =
				 (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
			try
			{
				using (var worker = _factory.Create(true, true))
				{
					var recipientEffectiveMaterialPrices = worker.Session.Query<RecipientEffectiveMaterialPrice>().Where(x => x.LastChange >= request.Config.LastTimeSendB2BPrice);
					// The price group is loaded only in discount mode, and a missing group aborts
					// the run through the exception handler.
					var priceGroup = request.Config.B2BSendPrice == B2BSendTypePrice.discount ? worker.Session.Query<PriceGroup>().FirstOrDefault(x => x.Id == request.Config.PriceGroupPriceDetailId) : null;
					if (request.Config.B2BSendPrice == B2BSendTypePrice.discount && priceGroup == null)
					{
						throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.PriceGroupWithId0DoesNotExist, request.Config.PriceGroupPriceDetailId));
					}

					foreach (var recipientEffectiveMaterialPrice in recipientEffectiveMaterialPrices)
					{
						// The config decides which material field must equal the PrestaShop
						// reference.
						var reference = request.Config.UseMaterialExternalReference ? recipientEffectiveMaterialPrice.Material.ExternalReference : recipientEffectiveMaterialPrice.Material.Reference;
						// A symbol with no matching PrestaShop currency yields id 0; the row is
						// skipped with a warning.
						var currencyId = _currency.FirstOrDefault(x => x.Item2 == recipientEffectiveMaterialPrice.Currency.Symbol)?.Item1 ?? 0;
						if (currencyId == 0)
						{
							_seriLogger.Warning(string.Format(ZalmeMex.Resources.ErrorMessages.NoCurrencyWithSymbol0, recipientEffectiveMaterialPrice.Currency.Symbol));
							continue;
						}

						Tuple<long, long> productCombinationId;
						// On a miss, the products endpoint is tried first and combinations only
						// when no product has this reference. Either way the outcome is cached, so
						// the resolution order matters only on the first lookup.
						if (!_productCombination.TryGetValue(reference, out productCombinationId))
						{
							var product = await Product(client, reference);
							if (product != null)
							{
								//this is a product
								productCombinationId = new Tuple<long, long>(Convert.ToInt64(product.Element("id").Value), 0);
								_productCombination.Add(reference, productCombinationId);
							}
							else
							{
								var combination = await Combinations(client, reference);
								if (combination == null)
								{
									//None
									_productCombination.Add(reference, null);
								}
								else
								{
									productCombinationId = new Tuple<long, long>(Convert.ToInt64(combination.Element("id_product").Value),
									Convert.ToInt64(combination.Element("id").Value));
									_productCombination.Add(reference, productCombinationId);
								}
							}
						}

						// Reached both for a fresh miss and for a reference cached as null, which
						// is logged as an error on every row that uses it.
						if (productCombinationId == null)
						{
							_seriLogger.Error(string.Format(ZalmeMex.Resources.ErrorMessages.MaterialWithReference0DoesNotExist, reference));
						}
						else
						{
							decimal? materialPriceRetail;
							var discount = default(decimal);
							if (request.Config.B2BSendPrice == B2BSendTypePrice.discount)
							{
								// The retail price comes from the configured price group in the
								// same currency as the B2B price.
								if (!_materialPriceDetails.TryGetValue(new Tuple<long, long>(recipientEffectiveMaterialPrice.Material.Id, recipientEffectiveMaterialPrice.Currency.Id), out materialPriceRetail))
								{
									materialPriceRetail = worker.Session.Query<MaterialPrice>().FirstOrDefault(x => x.Material.Id == recipientEffectiveMaterialPrice.Material.Id && x.Currency.Id == recipientEffectiveMaterialPrice.Currency.Id && x.PriceGroup.Id == priceGroup.Id)?.PriceNetto;
									_materialPriceDetails.Add(new Tuple<long, long>(recipientEffectiveMaterialPrice.Material.Id, recipientEffectiveMaterialPrice.Currency.Id), materialPriceRetail);
								}
                             // Skips the row without sending anything when the retail group has no
                             // price in this currency, unless the price is removed and needs no discount.
                             if (!materialPriceRetail.HasValue && !recipientEffectiveMaterialPrice.Removed)
									{
										_seriLogger.Warning($"No retail price for material {recipientEffectiveMaterialPrice.Material.Name} in currency {recipientEffectiveMaterialPrice.Currency.Name}");
										continue;
									}
								// Signed difference: net 80, retail 100 gives a reduction of 20; net
								// 120, retail 100 gives -20, a markup no reduction can express, so
								// that B2B price is sent as the fixed price instead.
								discount = materialPriceRetail.GetValueOrDefault() - recipientEffectiveMaterialPrice.NetPrice;
							}

							// Looks up the specific price this customer already has for this
							// product, combination and currency, so the row becomes a delete, a
							// create or an update.
							var specificPrice = await SpecificPrice(client, currencyId, recipientEffectiveMaterialPrice.Recipient.PrestaB2BId,
								productCombinationId.Item1, productCombinationId.Item2);

							// A removed price only deletes the existing PrestaShop entry. If none
							// exists, nothing is sent or logged.
							if (recipientEffectiveMaterialPrice.Removed)
							{
								if (specificPrice != null)
								{
									await DeleteSpecificPrice(client, Convert.ToInt64(specificPrice.Element("id").Value), recipientEffectiveMaterialPrice);
									_seriLogger.Information(string.Format(ZalmeMex.Resources.Messages.Removed_price_for_b2b_0, MessageData(recipientEffectiveMaterialPrice)));
								}
							}
							else if (specificPrice == null)
							{
								XElement document;
								// Dates of all zeros and zero ids for shop, group and country
								// leave the entry unrestricted except by customer, currency and
								// product.
								switch (request.Config.B2BSendPrice)
								{
									case B2BSendTypePrice.price:
										// The price is formatted with N6 in en-US and then has its
										// group separators stripped: 1234.5 becomes "1,234.500000"
										// and is sent as "1234.500000".
										document = new XElement("specific_price",
											new XElement("id_shop_group", "0"),
											new XElement("id_shop", "0"),
											new XElement("id_cart", "0"),
											new XElement("id_product", productCombinationId.Item1.ToString()),
											new XElement("id_product_attribute", productCombinationId.Item2.ToString()),
											new XElement("id_currency", currencyId.ToString()),
											new XElement("id_country", "0"),
											new XElement("id_group", "0"),
											new XElement("id_customer", recipientEffectiveMaterialPrice.Recipient.PrestaB2BId),
											new XElement("id_specific_price_rule", "0"),
											new XElement("price", recipientEffectiveMaterialPrice.NetPrice.ToString("N6", new CultureInfo("en-US", false)).Replace(",", "")),
											new XElement("from_quantity", "1"),
											new XElement("reduction", "0"),
											new XElement("reduction_tax", "0"),
											new XElement("reduction_type", "amount"),
											new XElement("from", "0000-00-00 00:00:00"),
											new XElement("to", "0000-00-00 00:00:00"));
										break;

									case B2BSendTypePrice.discount:
										// When discount is 0 or more, price "-1.0" is sent with a
										// reduction equal to the discount, which in PrestaShop
										// keeps the product's own price and subtracts the amount.
										// When the discount is negative, the net price is sent
										// with a reduction of 0.
										document = new XElement("specific_price",
											new XElement("id_shop_group", "0"),
											new XElement("id_shop", "0"),
											new XElement("id_cart", "0"),
											new XElement("id_product", productCombinationId.Item1.ToString()),
											new XElement("id_product_attribute", productCombinationId.Item2.ToString()),
											new XElement("id_currency", currencyId.ToString()),
											new XElement("id_country", "0"),
											new XElement("id_group", "0"),
											new XElement("id_customer", recipientEffectiveMaterialPrice.Recipient.PrestaB2BId),
											new XElement("id_specific_price_rule", "0"),
											new XElement("price", discount < 0 ? recipientEffectiveMaterialPrice.NetPrice.ToString("N6", new CultureInfo("en-US", false)).Replace(",", "") : "-1.0"),
											new XElement("from_quantity", "1"),
											new XElement("reduction", Math.Max(discount, 0).ToString("N6", new CultureInfo("en-US", false)).Replace(",", "")),
											new XElement("reduction_tax", "0"),
											new XElement("reduction_type", "amount"),
											new XElement("from", "0000-00-00 00:00:00"),
											new XElement("to", "0000-00-00 00:00:00"));
										break;
									default:
										throw new ArgumentOutOfRangeException();
								}

								await CreateSpecificPrice(client, document, recipientEffectiveMaterialPrice);

								_seriLogger.Information(string.Format(ZalmeMex.Resources.Messages.Added_price_for_b2b_0, MessageData(recipientEffectiveMaterialPrice)));
							}
							else
							{
								// Edits the element that SpecificPrice returned in place and sends
								// it back. Its id and other fields travel unchanged, and only
								// price, reduction and reduction_tax are rewritten.
								switch (request.Config.B2BSendPrice)
								{
									case B2BSendTypePrice.price:
										specificPrice.Element("price").SetValue(recipientEffectiveMaterialPrice.NetPrice.ToString("N6", new CultureInfo("en-US", false)).Replace(",", ""));
										specificPrice.Element("reduction").SetValue("0");
										break;

									case B2BSendTypePrice.discount:
										// Uses the same price and reduction rule as the create
										// branch, so an update and a create give equal results.
										specificPrice.Element("price").SetValue(discount < 0 ? recipientEffectiveMaterialPrice.NetPrice.ToString("N6", new CultureInfo("en-US", false)).Replace(",", "") : "-1.0");
										specificPrice.Element("reduction").SetValue(Math.Max(discount, 0).ToString("N6", new CultureInfo("en-US", false)).Replace(",", ""));
										break;
									default:
										throw new ArgumentOutOfRangeException();
								}

								specificPrice.Element("reduction_tax").SetValue("0");
								await UpdateSpecificPrice(client, specificPrice, recipientEffectiveMaterialPrice);
								_seriLogger.Information(string.Format(ZalmeMex.Resources.Messages.Updated_price_for_b2b_0, MessageData(recipientEffectiveMaterialPrice)));
							}
						}
					}
				}

				// A separate unit of work stores the new send time. It runs only when the whole
				// loop finished without an exception.
				using (var worker = _factory.Create(false, true))
				{
					var jsonSettings = worker.Session.Query<JsonSetting>().Where(x => x.SettingType == JsonSettingType.PrestaShop);
					foreach (var jsonSetting in jsonSettings)
					{
						var target = JsonConvert.DeserializeObject<PrestaShopConfigDto>(jsonSetting.Value);

						// Only the first stored PrestaShop setting whose Name equals the command's
						// config name is updated.
						if (request.Config.Name == target.Name)
						{
							target.LastTimeSendB2BPrice = startTime;
							jsonSetting.Value = JsonConvert.SerializeObject(target);

							await worker.Session.UpdateAsync(jsonSetting, cancellationToken);
							break;
						}
					}

					worker.Complete();
				}

				_seriLogger.Information(string.Format(ZalmeMex.Resources.Messages._0SendingWarehouseStates1, "Prestashop " + request.Config.Name, "Stop"));
			}
			catch (Exception ex)
			{
				// Swallows the failure so the command still returns Unit; the error is only
				// visible in the log.
				_seriLogger.Error(ex, "Error B2B");
			}

			return Unit.Value;
		}

		/// <summary>
		/// Asks the products endpoint for items whose reference equals the given one and returns
		/// the first match, or null when the list is empty. A non-success response is turned into a
		/// WmsException built from the XML error codes and messages.
		/// </summary>
		private static async System.Threading.Tasks.Task<XElement> Product(RestClient client, string reference)
		{
			var request = new RestRequest("products");
			request.AddParameter("display", "full");
			request.AddParameter("filter[reference]", "[" + reference + "]");
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} \n message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("\n", listErrors)), restResponse.ErrorException);
			}

			var xmlDoc = XElement.Parse(restResponse.Content);
			// If several products share a reference, only the first one returned is used.
			var productNode = xmlDoc.Element("products").Elements("product").FirstOrDefault();
			return productNode;
		}

		/// <summary>
		/// Does the same as Product against the combinations endpoint. The returned element
		/// supplies both id_product and its own id.
		/// </summary>
		private static async System.Threading.Tasks.Task<XElement> Combinations(RestClient client, string reference)
		{
			var request = new RestRequest("combinations");
			request.AddParameter("display", "full");
			request.AddParameter("filter[reference]", "[" + reference + "]");
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} \n message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("\n", listErrors)), restResponse.ErrorException);
			}

			var xmlDoc = XElement.Parse(restResponse.Content);
			var productNode = xmlDoc.Element("combinations").Elements("combination").FirstOrDefault();
			return productNode;
		}

		/// <summary>
		/// Returns the first specific_price filtered by currency, customer and product, or null
		/// when there is none.
		/// </summary>
		private async System.Threading.Tasks.Task<XElement> SpecificPrice(RestClient client, long currencyId, long recipientId, long productId, long combinationId)
		{
			var request = new RestRequest("specific_prices");
			request.AddParameter("display", "full");
			request.AddParameter("filter[id_currency]", $"[{currencyId}]");
			request.AddParameter("filter[id_customer]", $"[{recipientId}]");
			request.AddParameter("filter[id_product]", $"[{productId}]");
			// For a plain product (combination id 0), the attribute filter is left out, so the
			// first entry for that product is returned whatever its attribute.
			if (combinationId > 0)
				request.AddParameter("filter[id_product_attribute]", $"[{combinationId}]");
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} \n message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("\n", listErrors)), restResponse.ErrorException);
			}

			var xmlDoc = XElement.Parse(restResponse.Content);
			var res = xmlDoc.Element("specific_prices").Elements("specific_price").FirstOrDefault();
			return res;
		}

		/// <summary>
		/// Deletes one specific price by id through a URL segment. Errors are raised as in the
		/// other helpers.
		/// </summary>
		private async System.Threading.Tasks.Task DeleteSpecificPrice(RestClient client, long id, RecipientEffectiveMaterialPrice recipientEffectiveMaterialPrice)
		{
			var request = new RestRequest("specific_prices/{id}", Method.DELETE);
			request.AddParameter("id", id, ParameterType.UrlSegment);
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} \n message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("\n", listErrors)), restResponse.ErrorException);
			}
		}

		/// <summary>
		/// Sends the edited element with PUT, wrapped in a prestashop root that declares the xlink
		/// namespace. The entry is identified by the id inside the element, not by the URL.
		/// </summary>
		private async System.Threading.Tasks.Task UpdateSpecificPrice(RestClient client, XElement document, RecipientEffectiveMaterialPrice recipientEffectiveMaterialPrice)
		{
			var request = new RestRequest("specific_prices", Method.PUT);
			request.AddParameter("text/xml",
				new XElement("prestashop",
					new XAttribute(XNamespace.Xmlns + "xlink", "http://www.w3.org/1999/xlink"),
					document).ToString(),
				ParameterType.RequestBody);
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} \n message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("\n", listErrors)), restResponse.ErrorException);
			}
		}

		/// <summary>
		/// Posts a new specific_price in the same wrapper. Its error text joins messages with "|"
		/// instead of line breaks.
		/// </summary>
		private async System.Threading.Tasks.Task CreateSpecificPrice(RestClient client, XElement document, RecipientEffectiveMaterialPrice recipientEffectiveMaterialPrice)
		{
			var request = new RestRequest("specific_prices", Method.POST);
			request.AddParameter("text/xml",
				new XElement("prestashop",
					new XAttribute(XNamespace.Xmlns + "xlink", "http://www.w3.org/1999/xlink"),
					document).ToString(),
				ParameterType.RequestBody);
			var restResponse = await client.ExecuteAsync(request);
			if (!restResponse.IsSuccessful)
			{
				var x = XElement.Parse(restResponse.Content);
				var listErrors = x.Element("errors").Elements("error").Select(error => error.Element("code").Value + "-" + error.Element("message").Value);
				throw new WmsException(string.Format("Response {0}-{1} message:{2}", (int)restResponse.StatusCode, restResponse.StatusDescription, string.Join("|", listErrors)), restResponse.ErrorException);
			}
		}

		/// <summary>
		/// Builds the JSON identifying the recipient price, recipient and material that is inserted
		/// into the info log messages.
		/// </summary>
		private string MessageData(RecipientEffectiveMaterialPrice recipientEffectiveMaterialPrice)
		{
			return JsonConvert.SerializeObject(new
			{
				RecipientPriceId = recipientEffectiveMaterialPrice.Id,
				RecipientId = recipientEffectiveMaterialPrice.Recipient.Id,
				RecipientReference = recipientEffectiveMaterialPrice.Recipient.Reference,
				MaterialId = recipientEffectiveMaterialPrice.Material.Id,
				MaterialReference = recipientEffectiveMaterialPrice.Material.Reference
			});
		}
	}
}
