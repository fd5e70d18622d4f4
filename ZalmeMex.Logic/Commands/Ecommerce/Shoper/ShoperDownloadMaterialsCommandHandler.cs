/*
 * Downloads active, recently edited products page by page from an online shop's REST API and
 * creates or updates matching Material records, optionally stocking new ones. A bearer token is
 * first obtained through the mediator, then material groups and features are loaded once into
 * memory for lookups. Each page is fetched and processed inside its own unit of work, which is
 * completed before the configured delay and the next page. Progress and errors go through a local
 * writeToLog helper to both the process reporter and the progress channel, with _percent carrying
 * the last known percentage between messages. A failed item is logged and skipped, while a failed
 * login or HTTP request ends the run early.
 */
using MediatR;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperDownloadMaterialsCommandHandler : IRequestHandler<ShoperDownloadMaterialsCommand, Unit>
    {
        /// <summary>
        /// Last reported percentage; calls that pass no percent reuse it, so the progress bar stays
        /// where the previous item left it.
        /// </summary>
        private int _percent = 0;

        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialGroupRepository _materialGroupRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public ShoperDownloadMaterialsCommandHandler(
            IMediator mediator,
            UnitOfWorkFactory factory,
            MaterialGroupRepository materialGroupRepository,
            MaterialRepository materialRepository,
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
        }

        /// <summary>
        /// Authenticates, pages through the product list and maps each product onto a Material. The
        /// method returns Unit.Value on every path, so failures are visible only through the
        /// progress messages.
        /// </summary>
        public async Task<Unit> Handle(ShoperDownloadMaterialsCommand command, CancellationToken cancellationToken)
        {
            // Sends a message both to the optional process reporter and to the progress channel;
            // the error flag chooses ReportError with an "Error: " prefix instead of
            // ReportProgress, while the channel gets the plain text in both cases.
            async Task writeToLog(string text, int? percent, bool error)
            {
                if (percent is int nPercent)
                    _percent = nPercent;

                if (error)
                {
                    if (command?.ProcessReporter != null)
                        await command?.ProcessReporter?.ReportError("Error: " + text);

                    command?.ProgressChannel.OnNext(new BaseProgressNotification(text, _percent));
                }
                else
                {
                    if (command?.ProcessReporter != null)
                        await command?.ProcessReporter?.ReportProgress(text);

                    command?.ProgressChannel.OnNext(new BaseProgressNotification(text, _percent));
                }
            }

            string token;

            // A thrown exception or an empty token both stop the run here, before any data is read
            // or any HTTP request is made.
            try
            {
                token =
                    await _mediator.Send(new ShoperAuthenticateCommand(command.Config), cancellationToken);
            }
            catch (Exception e)
            {
                await writeToLog($"{ErrorMessages.RequestFailed}: " + e.Message, null, true);
                return Unit.Value;
            }

            if (string.IsNullOrEmpty(token))
            {
                await writeToLog($"{ErrorMessages.RequestFailed}.", null, true);
                return Unit.Value;
            }

            List<MaterialGroup> materialGroups = null;
            List<MaterialFeature> materialFeatures = null;

            // Groups and features are read once and then matched in memory against product
            // attributes, so the per-item lookups below need no database query.
            using (var uow = _factory.Create(true))
            {
                materialGroups = _materialGroupRepository.FindAll().ToList();
                materialFeatures = uow.Session.Query<MaterialFeature>().ToList();
            }

            // One client is reused for every page and carries the JSON accept header and the
            // bearer token from authentication.
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(command.Config.ApiUri);
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");

                // offset is the 1-based page number and j the running item counter across all
                // pages; countNumber starts at int.MaxValue so the first page is always fetched.
                var offset = 1;
                var countNumber = int.MaxValue;
                var j = 1;

                // After each page countNumber becomes the page count reported by the API; with 3
                // pages, pages 1, 2 and 3 are fetched and the loop stops when offset reaches 4.
                while (offset <= countNumber)
                {
                    // Each page has its own unit of work, so saves for one page are completed
                    // together and a later page's failure does not undo earlier pages.
                    using (var uow = _factory.Create(false, true))
                    {
                        // Requests 50 products per page, filtered to those active in the pl_PL
                        // translation and edited after now minus MaterialDownloadDays, e.g. 7 days
                        // before the 15th gives edit_date > the 8th in yyyy-MM-dd form.
                        string url = $"products?limit=50&page={offset}" + "&filters={\"translations.pl_PL.active\":\"1\",\"edit_date\":{\">\":\"" + DateTime.Now.AddDays(-command.Config.MaterialDownloadDays).ToString("yyyy-MM-dd") + "\"}}";

                        var response = await client.GetAsync(url, cancellationToken);

                        // A non-success status ends the whole download and returns before
                        // uow.Complete() is reached for the current page.
                        if (!response.IsSuccessStatusCode)
                        {
                            await writeToLog($"{ErrorMessages.RequestFailed}: " + (int)response.StatusCode + " " + response.ReasonPhrase, null, true);
                            return Unit.Value;
                        }

                        string result = response.Content.ReadAsStringAsync().Result;
                        dynamic obj = JsonConvert.DeserializeObject(result);

                        // Each product is handled in its own try block, so one malformed product
                        // is logged and the loop moves on to the next.
                        foreach (var item in obj.list)
                        {
                            try
                            {
                                string code = item.code;
                                code = code.ToUpper();

                                // The interpolation runs j++ first, so with count 200 the first
                                // item logs "1/200" while the percent uses j = 2, giving (int)(2 /
                                // 200 * 100) = 1; the cast truncates toward zero.
                                await writeToLog($"{Messages.MaterialDownloaded} {j++}/{obj.count}: " + code, (int)(j / (decimal)obj.count * 100), false);

                                MaterialGroup materialGroup = null;
                                MaterialFeature materialFeature = null;

                                Material material;

                                // Group and feature come from configured attribute ids; any
                                // failure reading the attribute is swallowed and leaves the value
                                // null.
                                try
                                {
                                    if (item.attributes[command.Config.MaterialAssignGroupByAttributeId.ToString()] != null)
                                    {
                                        // Takes the first child of the attribute container and
                                        // then its first child, e.g. for an object {"5": "ABC"}
                                        // this yields the property value "ABC", which must equal a
                                        // group Reference exactly.
                                        string groupString = ((JContainer)item.attributes[command.Config.MaterialAssignGroupByAttributeId.ToString()]).First.First.ToString();
                                        materialGroup = materialGroups.FirstOrDefault(x => x.Reference == groupString);
                                    }
                                }
                                catch (Exception)
                                { }

                                try
                                {
                                    if (item.attributes[command.Config.MaterialAssignFeatureByAttributeId.ToString()] != null)
                                    {
                                        string featureString = ((JContainer)item.attributes[command.Config.MaterialAssignFeatureByAttributeId.ToString()]).First.First.ToString();
                                        materialFeature = materialFeatures.FirstOrDefault(x => x.Reference == featureString);
                                    }
                                }
                                catch (Exception)
                                { }

                                // Materials are matched on the upper-cased product code, while
                                // ExternalReference keeps the code as the API sent it.
                                material = await _materialRepository.FindByReferenceAsync(code);

                                if (material == null)
                                {
                                    // When MaterialAddNew is off, unknown products are skipped
                                    // without any message.
                                    if (command.Config.MaterialAddNew)
                                    {
                                        await writeToLog(
                                            string.Format(
                                                Messages.AddingNewMaterial0,
                                                code),
                                            null,
                                            false);

                                        material = new Material
                                        {
                                            Reference = code,
                                            ExternalReference = item.code,
                                            Name = item.translations.pl_PL.name,
                                            Index = item.product_id,
                                            Ean = item.ean,
                                            DateLastUpdate = DateTime.Now,
                                            DateCreate = DateTime.Now,
                                            MaterialTradeInfo = new MaterialTradeInfo
                                            {
                                                DescriptionLong = HtmlToTextHelper.ConvertHtml((string)item.translations.pl_PL.description)?.Trim(),
                                                DescriptionShort = HtmlToTextHelper.ConvertHtml((string)item.translations.pl_PL.short_description)?.Trim(),
                                                IsEcommerceShopPosition = true
                                            },
                                            TaxRate = _taxRateRepository.FindByName("23%"),
                                            MeasurementUnit = _measurementUnitRepository.FindByName("szt."),
                                            MaterialGroup = materialGroup,
                                            Feature = materialFeature
                                        };

                                        // The trade info is saved before the material that
                                        // references it.
                                        await uow.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                                        await _materialRepository.SaveAsync(material, cancellationToken);

                                        // Stock is read after the material has been saved, so a
                                        // missing or non-numeric stock value fails the item only
                                        // after the new material already exists.
                                        decimal qty = item.stock.stock;

                                        // A logistic unit is created only when configured and the
                                        // shop reports a positive quantity; zero or negative stock
                                        // creates nothing.
                                        if (command.Config.MaterialAddNewCreateStock && qty > 0)
                                        {
                                            var createLogisticUnit = new LogisticUnitDto
                                            {
                                                Material = new MaterialDto
                                                {
                                                    Reference = material.Reference
                                                },
                                                PlaceReference = command.Config.MaterialAddNewLogisticUnitPlace,
                                                Quantity = qty,
                                                NetUnitPrice = material.NetUnitPrice,
                                                Lot = new LotDto
                                                {
                                                    Time = DateTime.Now
                                                }
                                            };

                                            // First throws when no logistic unit feature has the
                                            // configured reference; the per-item catch then logs
                                            // it and the stock is not created.
                                            if (!string.IsNullOrEmpty(command.Config.MaterialAddNewLogisticUnitFeature))
                                                createLogisticUnit.Feature = new LogisticUnitFeatureDto
                                                {
                                                    Id = uow.Session.Query<ZalmeMex.DataModel.ContainerManagement.LogisticUnitFeature>()
                                                    .First(x => x.Reference == command.Config.MaterialAddNewLogisticUnitFeature)
                                                    .Id
                                                };

                                            await _mediator.Send(new CreateLogisticUnitCommand(createLogisticUnit), cancellationToken);
                                        }
                                    }
                                }
                                else
                                {
                                    // With MaterialUpdateExisting off, existing materials are left
                                    // untouched; its two sub-flags pick which fields are
                                    // overwritten.
                                    if (command.Config.MaterialUpdateExisting)
                                    {
                                        await writeToLog(
                                            string.Format(
                                                Messages.MaterialUpdate0,
                                                item.code),
                                            null,
                                            false);

                                        if (command.Config.MaterialUpdateExistingName)
                                        {
                                            material.Name = item.translations.pl_PL.name;

                                            material.Index = item.product_id;
                                            // An Ean already stored on the material is kept, and
                                            // the shop's value is used only when the stored one is
                                            // null or empty.
                                            material.Ean = string.IsNullOrEmpty(material.Ean) ? item.ean : material.Ean;
                                            material.DateLastUpdate = DateTime.Now;

                                            // Group and feature are overwritten even when the
                                            // attribute lookup found nothing, so they can be set
                                            // to null.
                                            material.MaterialGroup = materialGroup;
                                            material.Feature = materialFeature;

                                            await _materialRepository.UpdateAsync(material, cancellationToken);
                                        }

                                        if (command.Config.MaterialUpdateExistingDescription)
                                        {
                                            // A material without trade info gets a new one, saved
                                            // before the descriptions are written and updated.
                                            if (material.MaterialTradeInfo == null)
                                            {
                                                material.MaterialTradeInfo = new MaterialTradeInfo();
                                                await uow.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                                            }

                                            // Unlike new materials, these converted descriptions
                                            // are stored without Trim.
                                            material.MaterialTradeInfo.DescriptionLong = HtmlToTextHelper.ConvertHtml((string)item.translations.pl_PL.description);
                                            material.MaterialTradeInfo.DescriptionShort = HtmlToTextHelper.ConvertHtml((string)item.translations.pl_PL.short_description);

                                            await uow.Session.UpdateAsync(material.MaterialTradeInfo, cancellationToken);
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Item errors are reported as ordinary progress, not errors, and
                                // include the full exception text from string.Format.
                                await writeToLog(
                                    string.Format(
                                        Messages.ErrorAddingMaterial0,
                                        e),
                                    null,
                                    false);
                            }
                        }

                        // The page count is refreshed from every response, so a change in the
                        // total during the run moves the loop's end.
                        countNumber = obj.pages;
                        offset++;

                        // Completing here commits the page only after every item on it has been
                        // processed.
                        uow.Complete();
                    }

                    // Waits MaterialDownloadThreadSleep between pages, including after the last;
                    // cancellation during the wait ends the run with an exception.
                    await Task.Delay(command.Config.MaterialDownloadThreadSleep, cancellationToken);
                }
            }

            // Forces the stored percentage to 100 for the closing message.
            await writeToLog(
                string.Format(
                    Messages.FinishingDownloadingContentFrom0,
                    "Shoper"),
                100,
                false);

            // Only this path, after every page has been read, completes the progress channel.
            command.ProgressChannel.OnCompleted();

            return Unit.Value;
        }
    }
}
