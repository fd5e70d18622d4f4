/*
 * Creates an income delivery document from one production document position, or returns the one
 * already linked to it. The handler first searches delivery documents filtered by that position;
 * if one is found, its id is returned and nothing is written. Otherwise it draws the next income
 * number from the production document's income definition and works out a unit price and tax rate
 * from the document number settings. It then saves a new document with a single position copied
 * from the production position, all in one unit of work. In both cases the result is the delivery
 * document id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.ServiceInterfaces.MaterialService;

// ReSharper disable RedundantStringFormatCall
namespace ZalmeMex.Logic.Commands.Incomes
{
   
    /// <summary>
    /// Only the production position is named here; the acting user comes from UserRequest and
    /// becomes the new document's Creator.
    /// </summary>
    public class CreateProductionDocumentPositionIncomeCommand : UserRequest<long>
    {
        public CreateProductionDocumentPositionIncomeCommand(long positionId)
        {
            PositionId = positionId;
        }
        public long PositionId { get; set; }
    }

    internal class CreateProductionDocumentPositionIncomeCommandHandler : IRequestHandler<CreateProductionDocumentPositionIncomeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly UserRepository _userRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly MaterialPriceRepository _materialPriceRepository;

        public CreateProductionDocumentPositionIncomeCommandHandler(UnitOfWorkFactory factory,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            SequenceHelper sequenceHelper,
            DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            UserRepository userRepository,
            DocumentNumberSettingRepository documentNumberSettingRepository,
            MaterialPriceRepository materialPriceRepository)
        {
            _factory = factory;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _sequenceHelper = sequenceHelper;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _userRepository = userRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _materialPriceRepository = materialPriceRepository;
        }

        public async Task<long> Handle(CreateProductionDocumentPositionIncomeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // A PageSize of int.MaxValue keeps paging from hiding a match, and only the first
                // result is used.
                var documents = await _deliveryDocumentRepository.FindAllAsync(new DeliveryDocumentFilterDto
                {
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new List<long> { request.PositionId },
                    FetchAll = false,
                    PageSize = int.MaxValue
                });
                var deliveryDocument = documents.FirstOrDefault();
                // Complete is called only inside this branch, so the path that finds an existing
                // document returns without completing the unit of work.
                if (deliveryDocument == null)
                {
                    var position = await _productionDocumentPositionRepository.GetAsync(request.PositionId, cancellationToken);
                    // The returned object supplies both the new document's Number, through its
                    // Next value, and its DocumentNumber reference.
                    var incomeDocumentNumber = await _sequenceHelper.SetNextNumberAndUpdate(position.ProductionDocument.IncomeDocumentDefinition, DocumentType.Income);

                    // Settings are matched by the production document's DocumentNumber; a null
                    // result falls into the first price branch below.
                    var documentNumberSettings = await _documentNumberSettingRepository.FindForNumberAsync(position.ProductionDocument.DocumentNumber);
                    // With no settings, or with GivenByPositionConstructor, the position's own
                    // NetUnitPrice is used and null becomes 0. UseDirectPath with a price group
                    // looks up a material price for the material, group and document currency, and
                    // falls back to the material's NetUnitPrice. Any other case leaves the price
                    // at 0. The tax rate starts as the material's and changes only when a material
                    // price is found. Example: UseDirectPath, no matching price and a material
                    // NetUnitPrice of 12.50 give 12.50 with the material's tax rate.
                    decimal singleUnitPrice = 0;
                    TaxRate taxRate = position.Material.TaxRate;
                    if (documentNumberSettings == null
                        || documentNumberSettings.ProductionPriceStrategy == PriceStrategy.GivenByPositionConstructor)
                    {
                        singleUnitPrice = position.NetUnitPrice ?? 0;
                    }
                    else if (documentNumberSettings.ProductionPriceStrategy == PriceStrategy.UseDirectPath
                        && documentNumberSettings.ProductionPriceGroup != null)
                    {
                        // Each list holds a single id; if several prices still match,
                        // FirstOrDefault takes the first.
                        var materialPrices = await _materialPriceRepository.FindAllAsync(new MaterialPriceFilterDto
                        {
                            IncludeAllMaterials = false,
                            Materials = new List<long> { position.Material.Id },
                            IncludeAllPriceGroups = false,
                            PriceGroups = new List<long> { documentNumberSettings.ProductionPriceGroup.Id },
                            IncludeAllCurrencies = false,
                            Currencies = new List<long> { position.ProductionDocument.Currency.Id }
                        }, cancellationToken);
                        var materialPrice = materialPrices.FirstOrDefault();

                        singleUnitPrice = materialPrice?.PriceNetto ?? position.Material.NetUnitPrice;
                        if (materialPrice != null) taxRate = materialPrice.TaxRate;
                    }
                    // Each DateTime.Now is read separately, so the four timestamps can differ by a
                    // few ticks.
                    deliveryDocument = new DeliveryDocument
                    {
                        Number = incomeDocumentNumber.Next,
                        DocumentStatus = DocumentStatus.New,
                        DocumentType = DeliveryDocumentType.Income,
                        AvailableOnMobileDevices = true,
                        AvailableOnMobileDevicesDate = DateTime.Now,
                        CreateDate = DateTime.Now,
                        Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken),
                        PlannedDate =  DateTime.Now,
                        IssueDate = DateTime.Now,
                        Source = DocumentSource.Production,
                        ProductionDocumentPosition = position,
                        DeliveryDocumentKind = DeliveryDocumentKind.Normal,
                        DocumentNumber = incomeDocumentNumber,
                        Currency = position.ProductionDocument.Currency,
                    };
                    // The document is saved before its position, which refers to it through
                    // DeliveryDocument.
                    await _deliveryDocumentRepository.SaveAsync(deliveryDocument, cancellationToken);
                    // Material, quantities, unit and dimensions are copied from the production
                    // position. NetUnitPrice and NetUnitPriceInCurrency both receive the chosen
                    // price, with no currency conversion.
                    var deliveryDocumentPosition = new DeliveryDocumentPosition
                    {
                        Status = DeliveryDocumentPositionStatus.ToDo,
                        Material = position.Material,
                        PlannedQuantity = position.PlannedQuantity,
                        DeliveryDocument = deliveryDocument,
                        MeasurementUnit = position.MeasurementUnit,
                        Orgin = PositionOrigin.DocumentPosition,
                        TaxRate = taxRate,
                        Height = position.Height,
                        Width = position.Width,
                        Lenght = position.Length,
                        PlannedWeight = position.PlannedWeight,
                        NetUnitPrice = singleUnitPrice,
                        NetUnitPriceInCurrency = singleUnitPrice
                    };
                    await _deliveryDocumentPositionRepository.SaveAsync(deliveryDocumentPosition, cancellationToken);
                    worker.Complete();
                }
                return deliveryDocument.Id;
            }
        }
    } 
}
