/*
 * Downloads products from a Magento V2 shop and creates or updates local materials from them. The
 * handler authenticates one client and loads all material groups and features once. It then pages
 * through products, 100 at a time, using a cutoff of a configured number of hours. Each product
 * runs in its own unit of work, with its upper-cased SKU as the material reference; group, feature
 * and dimensions are taken from configured attributes. The material is then added or updated
 * according to the config flags. Progress, warnings and errors go to the command's
 * ProcessReporter, and a failing product is reported and skipped without stopping the rest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Resources;
using Material = ZalmeMex.DataModel.Materials.Material;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    /// <summary>
    /// Request for one download run; the constructor sets the user id and config, while
    /// ProcessReporter must be assigned separately before the handler dereferences it.
    /// </summary>
    public class MagentoV2DownloadMaterialsCommand : UserRequest<Unit>
    {
        public MagentoV2DownloadMaterialsCommand(long userId, MagentoV2ConfigDto config)
        {
            UserId = userId;
            Config = config;
        }

        public long UserId { get; set; }
        public MagentoV2ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }


    public class MagentoV2DownloadMaterialsCommandHandler : IRequestHandler<MagentoV2DownloadMaterialsCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialGroupRepository _materialGroupRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public MagentoV2DownloadMaterialsCommandHandler(
            IMediator mediator,
            UnitOfWorkFactory factory,
            MaterialGroupRepository materialGroupRepository,
            MaterialRepository materialRepository,
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository
        )
        {
            _mediator = mediator;
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<Unit> Handle(MagentoV2DownloadMaterialsCommand command, CancellationToken cancellationToken)
        {
            var magentoClient = new MagentoV2Client(command.Config.ApiUri, command.Config.ApiUser, command.Config.ApiPassword);
            // Authentication happens once before paging, and the same client serves every page and
            // every attribute lookup.
            await magentoClient.Authenticate();

            List<MaterialGroup> allGroups;
            List<MaterialFeature> allFeatures;
            // Groups and features are read once in a short unit of work, then matched in memory
            // for every product on every page.
            using (var c = _factory.Create())
            {
                allGroups = _materialGroupRepository.FindAll().ToList();
                allFeatures = c.Session.Query<MaterialFeature>().ToList();
            }
                
            int page = 1;
            // pages starts at int.MaxValue so the loop runs at least once; it is then recomputed
            // from the total_count of each page.
            int pages = int.MaxValue;
            var pageSize = 100;
            // k counts products across all pages for the progress messages and is never reset
            // between pages.
            int k = 1;
            while (page <= pages)
            {
                // The cutoff is recomputed for each page as now minus MaterialDownloadHours; with
                // 24 it is the moment one day before that call.
                var products = await magentoClient.Products(page, pageSize, DateTime.Now.AddHours(-command.Config.MaterialDownloadHours));
                var totalCount = Convert.ToInt32(products["total_count"].ToString());
                foreach (var item in products["items"])
                {
                    // Each product gets its own unit of work; a skipped or failed product leaves
                    // it without Complete being called.
                    using (var worker = _factory.Create(false, true))
                    {
                        try
                        {
                            var magentaReference = item["sku"].ToString();
                            // The description from ProductViewAttribute is used for both the long
                            // and the short trade description.
                            var magentaDescription = await magentoClient.ProductViewAttribute(item);

                            // Upper-casing applies to both the lookup and any stored reference, so
                            // 'ab-12' becomes 'AB-12'.
                            magentaReference = magentaReference.ToUpper();
                            // k is incremented while the message is built, so the percentage uses
                            // the next count: the first of 200 products reads 1/200 and
                            // (int)(2m/200*100) = 1.
                            await command.ProcessReporter.ReportProgress(
                                $"{Messages.MaterialDownloaded} {k++}/{totalCount}: {magentaReference}",
                                (int)((decimal) k / totalCount * 100), null);

                            var materialGroup = await GetGroup(command, magentoClient, item, allGroups);

                            // Group, feature and each dimension issue their own
                            // ProductAttributeValues call for this product, unless the attribute
                            // code for that value is empty.
                            var materialFeature = await GetFeature(command, magentoClient, item, allFeatures);

                            var length = await GetDecimalAttribute(command.Config.MaterialAssignLengthByAttributeCode, magentoClient, item, command);
                            var width = await GetDecimalAttribute(command.Config.MaterialAssignWidthByAttributeCode, magentoClient, item, command);
                            var height = await GetDecimalAttribute(command.Config.MaterialAssignHeightByAttributeCode, magentoClient, item, command);
                            // Weight is parsed with the current culture, unlike the dimensions,
                            // and an unparsable value leaves it 0.
                            Decimal.TryParse(item["weight"].ToString(), out var weight);

                            // A null result takes the add path; any found material takes the
                            // update path.
                            var material = await _materialRepository.FindByReferenceAsync(magentaReference, cancellationToken);
                            if (material == null)
                            {
                                // With MaterialAddNew off, unknown products are skipped, and
                                // continue leaves the using block without Complete.
                                if (!command.Config.MaterialAddNew)
                                    continue;

                                await command.ProcessReporter.ReportProgress(
                                    string.Format(Messages.AddingNewMaterial0, magentaReference), 0, null);

                                // New materials take the product's name and id and the downloaded
                                // description. Tax rate and unit are looked up by fixed names, and
                                // any dimension that was not read becomes 0.
                                material = new Material
                                {
                                    Reference = magentaReference,
                                    ExternalReference = magentaReference,
                                    Name = item["name"].ToString(),
                                    Index = item["id"].ToString(),
                                    DateLastUpdate = DateTime.Now,
                                    DateCreate = DateTime.Now,
                                    MaterialTradeInfo = new MaterialTradeInfo()
                                    {
                                        DescriptionLong = magentaDescription,
                                        DescriptionShort = magentaDescription,
                                        IsEcommerceShopPosition = true
                                    },
                                    TaxRate = _taxRateRepository.FindByName("23%"),
                                    MeasurementUnit = _measurementUnitRepository.FindByName("szt."),
                                    MaterialGroup = materialGroup,
                                    Feature = materialFeature,
                                    Length = length.GetValueOrDefault(),
                                    Width = width.GetValueOrDefault(),
                                    Height = height.GetValueOrDefault(),
                                    Weight = weight
                                };
                                // The trade info is saved first, before the material that refers
                                // to it.
                                await worker.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                                await _materialRepository.SaveAsync(material, cancellationToken);
                            }
                            else
                            {
                                // With MaterialUpdateExisting off, existing materials are left
                                // untouched and the unit of work is not completed.
                                if (!command.Config.MaterialUpdateExisting)
                                    continue;

                                await command.ProcessReporter.ReportProgress(Messages.MaterialUpdate + ": " + magentaReference, 0,
                                    null);
                                // This flag also overwrites group, feature, dimensions and weight;
                                // a group or feature that was not matched is written as null.
                                if (command.Config.MaterialUpdateExistingName)
                                {
                                    material.Name = item["name"].ToString();
                                    material.Index = item["id"].ToString();
                                    material.DateLastUpdate = DateTime.Now;
                                    material.MaterialGroup = materialGroup;
                                    material.Feature = materialFeature;
                                    material.Length = length.GetValueOrDefault();
                                    material.Width = width.GetValueOrDefault();
                                    material.Height = height.GetValueOrDefault();
                                    material.Weight = weight;
                                    await _materialRepository.UpdateAsync(material);
                                }

                                if (command.Config.MaterialUpdateExistingDescription)
                                {
                                    // A material without trade info gets a new one, saved in this
                                    // unit of work before its descriptions are set.
                                    if (material.MaterialTradeInfo == null)
                                    {
                                        material.MaterialTradeInfo = new MaterialTradeInfo();
                                        worker.Session.Save(material.MaterialTradeInfo);
                                    }

                                    material.MaterialTradeInfo.DescriptionLong = magentaDescription;
                                    material.MaterialTradeInfo.DescriptionShort = magentaDescription;
                                    await worker.Session.UpdateAsync(material.MaterialTradeInfo, cancellationToken);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception for this product, including those passed on from the
                            // attribute helpers, is reported, and the loop moves to the next
                            // product without Complete.
                            await command.ProcessReporter.ReportError(string.Format(Messages.ErrorAddingMaterial0, ex));
                            continue;
                        }

                        // Reached when a product was added or updated, and also when an existing
                        // material had neither name nor description updates enabled.
                        worker.Complete();
                    }
                }

                // The page count is the ceiling of total_count over pageSize: 250 products give 2
                // plus 1 for the remainder of 50, so 3 pages. A count of 0 ends the loop after the
                // first page.
                pages = totalCount / pageSize;
                if (totalCount % pageSize > 0)
                    pages++;

                page++;

                // Pauses for MaterialDownloadThreadSleep after every page, the last one included;
                // cancelling the token during the wait throws and ends the run.
                await Task.Delay(command.Config.MaterialDownloadThreadSleep, cancellationToken);
            }

            return Unit.Value;
        }

        /// <summary>
        /// Returns the material feature whose reference matches the first value of the configured
        /// attribute, ignoring case. It returns null when no code is configured, the value is
        /// empty, or nothing matches; errors are passed on to the caller.
        /// </summary>
        private static async Task<MaterialFeature> GetFeature(
            MagentoV2DownloadMaterialsCommand command,
            MagentoV2Client magentoClient,
            JToken item,
            List<MaterialFeature> allFeatures
        )
        {
            MaterialFeature materialFeature = null;
            try
            {
                if (!string.IsNullOrEmpty(command.Config.MaterialAssignFeatureByAttributeCode))
                {
                    var featureValues = await magentoClient.ProductAttributeValues(item, command.Config
                        .MaterialAssignFeatureByAttributeCode);
                    if (!string.IsNullOrEmpty(featureValues))
                    {
                        // Only the text before the first comma is matched; 'a,b' gives 'a'.
                        if (featureValues.Contains(","))
                            featureValues = featureValues.Split(',')[0];
                        // Both sides are lower-cased, so 'ABC' matches a feature whose reference
                        // is 'abc'.
                        materialFeature = allFeatures.FirstOrDefault(x =>
                            x.Reference.ToLower() == featureValues.ToLower());
                        if (materialFeature == null)
                        {
                            // A missing feature only raises a warning, and the material then gets
                            // a null feature.
                            command.ProcessReporter.ReportWarning(string.Format(
                                Messages.ThereIsNoMaterialFeatureWithTheReference0,
                                featureValues));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }

            return materialFeature;
        }

        /// <summary>
        /// Matches MaterialAssignGroupByAttributeCode against the preloaded groups the same way
        /// GetFeature matches features. It returns null when no code is set, the value is empty or
        /// no group matches.
        /// </summary>
        private static async Task<MaterialGroup> GetGroup(
            MagentoV2DownloadMaterialsCommand command,
            MagentoV2Client magentoClient,
            JToken item,
            List<MaterialGroup> allGroups
        )
        {
            MaterialGroup materialGroup = null;
            try
            {
                if (!string.IsNullOrEmpty(command.Config.MaterialAssignGroupByAttributeCode))
                {
                    var groupValues = await magentoClient.ProductAttributeValues(item, command.Config
                        .MaterialAssignGroupByAttributeCode);
                    if (!string.IsNullOrEmpty(groupValues))
                    {
                        if (groupValues.Contains(","))
                            groupValues = groupValues.Split(',')[0];
                        materialGroup = allGroups.FirstOrDefault(x =>
                            x.Reference.ToLower() == groupValues.ToLower());
                        if (materialGroup == null)
                        {
                            // Unlike the feature warning, this text is a fixed literal rather than
                            // a Messages resource.
                            command.ProcessReporter.ReportWarning("Brak grupy materiałowej o kodzie " +
                                                                  groupValues);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }

            return materialGroup;
        }

        /// <summary>
        /// Reads the first value of the attribute as a decimal. It returns null when no code is
        /// configured, the value is empty or does not parse; errors from the call are passed on.
        /// </summary>
        private async Task<decimal?> GetDecimalAttribute(string attributeCode, MagentoV2Client magentoClient, JToken item, MagentoV2DownloadMaterialsCommand command)
        {
            try
            {
                decimal? value = null;
                if (!string.IsNullOrEmpty(attributeCode))
                {
                    var attributeValue = await magentoClient.ProductAttributeValues(item, attributeCode);
                    if (!string.IsNullOrEmpty(attributeValue))
                    {
                        // Only the first comma-separated value is parsed; '12.5,30' gives 12.5.
                        if (attributeValue.Contains(","))
                            attributeValue = attributeValue.Split(',')[0];
                        // Parsing uses the invariant culture, so the decimal separator is a dot
                        // whatever the server locale.
                        if (Decimal.TryParse(attributeValue, NumberStyles.Number, CultureInfo.InvariantCulture, out var valueConvert))
                        {
                            value = valueConvert;
                        }
                    }
                }

                return value;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
