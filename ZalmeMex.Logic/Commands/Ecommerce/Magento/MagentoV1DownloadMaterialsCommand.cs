/*
 * Pulls products from a Magento V1 shop into local materials. The handler fetches the product list
 * for a time window and requests each product's details with the configured height, length and
 * width attribute codes. It then handles each result in its own unit of work. A product whose
 * upper-cased SKU matches no material is created if MaterialAddNew is set. One that matches is
 * updated only if MaterialUpdateExisting is set, and separate flags govern the name-and-dimensions
 * part and the description part. Progress and per-product errors go to the command's
 * ProcessReporter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MagentoWSDL;
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Common;
using System.Globalization;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using NHibernate;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    /// <summary>
    /// Input for the material download is the shop config, whose flags steer creation and updates,
    /// and a ProcessReporter. The constructor leaves the reporter unset, but the handler calls it
    /// for products, so the sender must assign it.
    /// </summary>
    public class MagentoV1DownloadMaterialsCommand : UserRequest<Unit>
    {
        public MagentoV1DownloadMaterialsCommand(long userId, MagentoV1ConfigDto config)
        {
            UserId = userId;
            Config = config;
        }

        public long UserId { get; set; }

        public MagentoV1ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }

    public class MagentoV1DownloadMaterialsCommandHandler : IRequestHandler<MagentoV1DownloadMaterialsCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialGroupRepository _materialGroupRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public MagentoV1DownloadMaterialsCommandHandler(IMediator mediator, UnitOfWorkFactory factory, MaterialGroupRepository materialGroupRepository, MaterialRepository materialRepository, TaxRateRepository taxRateRepository, MeasurementUnitRepository measurementUnitRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<Unit> Handle(MagentoV1DownloadMaterialsCommand requare, CancellationToken cancellationToken)
        {
            var magentoClient = new MagentoV1Client(requare.Config);
            // The cutoff is the current local time minus MaterialDownloadHours; with 24 it is one
            // day before the call.
            var responselist = await magentoClient.GetProductList(DateTime.Now.AddHours(-requare.Config.MaterialDownloadHours)) ;

            // The three dimension attribute codes are sent with every product request, and the
            // same codes are matched against additional_attributes below.
            var attrybute = new List<string>()
            {
                requare.Config.MaterialAssignHeightByAttributeCode,
                requare.Config.MaterialAssignLengthByAttributeCode,
                requare.Config.MaterialAssignWidthByAttributeCode,
            };

            var i = 1;
            // ToList calls GetProduct for every SKU before the loop awaits any of them. A failing
            // request therefore only surfaces when its task is awaited inside the try.
            var calls = responselist.Select(x => magentoClient.GetProduct(x.sku, attrybute)).ToList();
            foreach (var call in calls)
            {
                // Each product gets its own unit of work, which is completed only after a
                // successful pass. A product skipped by continue or caught by the catch leaves its
                // unit of work without Complete.
                using (var worker = _factory.Create())
                {
                    try
                    {
                        var item = await call;
                        // The SKU is upper-cased, so "ab-1" and "AB-1" in the shop resolve to the
                        // same material reference.
                        var magentaReference = item.sku; magentaReference = magentaReference.ToUpper();
                        // The counter advances inside the message, so it also counts products that
                        // the config flags later skip.
                        await requare.ProcessReporter.ReportProgress($"{Messages.MaterialDownloaded} {i++}/{responselist.Count}: {magentaReference}", (int)((decimal)i / responselist.Count * 100));

                        // A missing attribute list or key yields null, which Convert.ToDecimal
                        // turns into 0. Values use the invariant culture, like weight below.
                        var length = Convert.ToDecimal(item.additional_attributes?.Where(x => x.key == requare.Config.MaterialAssignLengthByAttributeCode)?.FirstOrDefault()?.value, CultureInfo.InvariantCulture);
                        var width = Convert.ToDecimal(item.additional_attributes?.Where(x => x.key == requare.Config.MaterialAssignWidthByAttributeCode)?.FirstOrDefault()?.value, CultureInfo.InvariantCulture);
                        var height = Convert.ToDecimal(item.additional_attributes?.Where(x => x.key == requare.Config.MaterialAssignHeightByAttributeCode)?.FirstOrDefault()?.value, CultureInfo.InvariantCulture);
                        var weight = Convert.ToDecimal(item.weight, CultureInfo.InvariantCulture);

                        // The upper-cased SKU is used for the lookup and also becomes both
                        // Reference and ExternalReference of a new material.
                        var material = await _materialRepository.FindByReferenceAsync(magentaReference);
                        if (material ==  null)
                        {
                            if (!requare.Config.MaterialAddNew)
                                continue;

                            await requare.ProcessReporter.ReportProgress(string.Format(Messages.AddingNewMaterial0, magentaReference));
                            // A new material takes the tax rate and measurement unit found by the
                            // fixed names "23%" and "szt.", and is flagged as an e-commerce shop
                            // position.
                            material = new Material()
                            {
                                Reference = magentaReference,
                                ExternalReference = magentaReference,
                                Name = item.name,
                                Index = item.product_id,
                                DateLastUpdate = DateTime.Now,
                                DateCreate = DateTime.Now,
                                MaterialTradeInfo = new MaterialTradeInfo
                                {
                                    DescriptionLong = item.description,
                                    DescriptionShort = item.short_description,
                                    IsEcommerceShopPosition = true
                                },
                                TaxRate = _taxRateRepository.FindByName("23%"),
                                MeasurementUnit = _measurementUnitRepository.FindByName("szt."),
                                Length = length,
                                Width = width,
                                Height = height,
                                Weight = weight
                            };

                            // The trade info is saved through the session before the repository
                            // saves the material that refers to it.
                            await worker.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                            await _materialRepository.SaveAsync(material, cancellationToken);
                        }
                        else 
                        {
                            if (!requare.Config.MaterialUpdateExisting)
                                continue;

                            await requare.ProcessReporter.ReportProgress($"{Messages.MaterialUpdate}: {magentaReference}");
                            
                            // This flag governs the index, the last-update date and all four
                            // dimensions as well as the name; with it off, none of them change.
                            if (requare.Config.MaterialUpdateExistingName)
                            {
                                material.Name = item.name;
                                material.Index = item.product_id;
                                material.DateLastUpdate = DateTime.Now;
                                material.Length = length;
                                material.Width = width;
                                material.Height = height;
                                material.Weight = weight;
                                
                                await _materialRepository.UpdateAsync(material);
                            }

                            if (requare.Config.MaterialUpdateExistingDescription)
                            {
                                // A material without trade info gets a new one, saved first so the
                                // update below has a stored row to change.
                                if (material.MaterialTradeInfo == null)
                                {
                                    material.MaterialTradeInfo = new MaterialTradeInfo();
                                    worker.Session.Save(material.MaterialTradeInfo);
                                }
                                
                                material.MaterialTradeInfo.DescriptionLong = item.description;
                                material.MaterialTradeInfo.DescriptionShort = item.short_description;

                                await worker.Session.UpdateAsync(material.MaterialTradeInfo, cancellationToken);
                            }                            
                        }                        
                    }
                    catch (Exception e)
                    {
                        // The exception is formatted with its full text into the error report, and
                        // the loop moves on to the next product.
                        await requare.ProcessReporter.ReportError(string.Format(Messages.ErrorAddingMaterial0, e));
                        continue;
                    }

                    worker.Complete();
                }
            }

            return Unit.Value;
        }
    }
}
