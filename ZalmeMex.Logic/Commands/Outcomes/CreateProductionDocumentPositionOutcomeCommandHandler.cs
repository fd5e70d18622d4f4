/*
 * Makes sure a production document position has an outcome document of type RW and returns that
 * document's id. If an RW already refers to the position, its id is returned and nothing else
 * happens. Otherwise the handler finds or creates a ZD order document for the position and numbers
 * a new RW from the production document's outcome definition, copying the RW's header from the
 * order. It fills the RW's positions by copying the existing order's positions, or, when the order
 * was just created, by generating matching order and RW positions from the product's recipe. All
 * saves run in one unit of work, which is completed only on this creation path.
 */
using MediatR;
using System;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Production;
using System.Threading.Tasks;
using System.Threading;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Repositories.Documents;
using System.Linq;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using Seq = ZalmeMex.Logic.Helpers.Documents.SequenceHelper;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Commands.Outcomes
{
    /// <summary>
    /// Its result is the id of the RW document linked to request.PositionId.
    /// </summary>
    class CreateProductionDocumentPositionOutcomeCommandHandler : IRequestHandler<CreateProductionDocumentPositionOutcomeCommand, Int64>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

        private readonly SequenceHelper _sequenceHelper;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        private readonly MaterialRecipeRepository _materialRecipeRepository;

        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        private readonly UserRepository _userRepository;

        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;


        public CreateProductionDocumentPositionOutcomeCommandHandler(UnitOfWorkFactory factory, ProductionDocumentPositionRepository productionDocumentPositionRepository, SequenceHelper sequenceHelper, ShippingDocumentRepository shippingDocumentRepository, MaterialRecipeRepository materialRecipeRepository, ShippingDocumentPositionRepository shippingDocumentPositionRepository, UserRepository userRepository, DocumentNumberSettingRepository documentNumberSettingRepository)
        {
            _factory = factory;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _sequenceHelper = sequenceHelper;
            _shippingDocumentRepository = shippingDocumentRepository;
            _materialRecipeRepository = materialRecipeRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _userRepository = userRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
        }
        public async Task<long> Handle(CreateProductionDocumentPositionOutcomeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Asks only for RW documents linked to this one position, all on a single page of
                // Int32.MaxValue rows. If several match, the first one returned is used.
                var existingDocuments = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
                {
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new System.Collections.Generic.List<long> { request.PositionId },
                    FetchAll = false,
                    IssueDate = null,
                    IncludeAllTypes = false,
                    Types = new System.Collections.Generic.List<ShippingDocumentType> { ShippingDocumentType.RW },
                    PageSize = Int32.MaxValue
                });

                //sprawdzam czy jest juz dokument na tę pozycje
                ShippingDocument outcomeDocument = existingDocuments.FirstOrDefault();
                // When an RW exists, the method returns its id without calling Complete or loading
                // the position.
                if(outcomeDocument == null)
                {
                    // The position's ProductionDocument supplies both numbering definitions, and
                    // its Material, RecipeVersion and dimensions drive the recipe branch.
                    var position = await _productionDocumentPositionRepository.GetAsync(request.PositionId, cancellationToken);
                    //sprawdzam czy jest juz zlecenie rozchodu
                    var existingOrderDocuments = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
                    {
                        IncludeAllProductionDocumentPositions = false,
                        ProductionDocumentPositions = new System.Collections.Generic.List<long> { request.PositionId },
                        FetchAll = false,
                        IssueDate = null,
                        IncludeAllTypes = false,
                        Types = new System.Collections.Generic.List<ShippingDocumentType> { ShippingDocumentType.ZD },
                        PageSize = Int32.MaxValue
                    });

                    //sprawdzam czy jest juz zlecenie rozchodu
                    ShippingDocument outcomeOrderDocument = existingOrderDocuments.FirstOrDefault();

                    // Decides below whether RW positions are copied from the order or built from
                    // the recipe.
                    bool outcomeOrderExisted = true;

                    //jak nie ma to tworze i ustawiam dane
                    if (outcomeOrderDocument == null)
                    {
                        outcomeOrderExisted = false;
                        // A ZD number is taken only when no order exists. The returned object is
                        // stored as DocumentNumber and its Next value becomes the printed Number.
                        var outcomeOrderDocumentNumber = await _sequenceHelper.SetNextNumberAndUpdate(position.ProductionDocument.OutcomeOrderDocumentDefinition, DocumentType.ZD);
                        // The new order starts in Edit status, is flagged for mobile devices, has
                        // every date set to now, and its Creator is the requesting user.
                        outcomeOrderDocument = new ShippingDocument()
                        {
                            Number = outcomeOrderDocumentNumber.Next,
                            ProductionDocumentPosition = position,
                            DocumentType = ShippingDocumentType.ZD,
                            DocumentStatus = ZalmeMex.Common.Enums.Document.DocumentStatus.Edit,
                            AllowExpiredMaterials = true,
                            AvailableOnMobileDevices = true,
                            AvailableOnMobileDevicesDate = System.DateTime.Now,
                            CreateDate = System.DateTime.Now,
                            PlannedDate = System.DateTime.Now,
                            IssueDate = System.DateTime.Now,
                            Source = DocumentSource.Wms,
                            DocumentNumber = outcomeOrderDocumentNumber,
                            Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken)
                        };
                        // Saved before the RW is copied from it and before recipe positions
                        // reference it.
                        await _shippingDocumentRepository.SaveAsync(outcomeOrderDocument, cancellationToken);
                    }

                    //tworze numer i ustawiam dane
                    var outcomeDocumentNumber = await _sequenceHelper.SetNextNumberAndUpdate(position.ProductionDocument.OutcomeDocumentDefinition, DocumentType.RW);
                    //na podstawie numeru przeszukam numeracje i poszukam wlasciwosci z numeratora
                    var docNum = await _documentNumberSettingRepository.FindForNumberAsync(outcomeDocumentNumber);

                    //dokument wydania
                    outcomeDocument = outcomeOrderDocument.ShallowCopy();
                    // ShallowCopy carries over every header field of the order, such as dates,
                    // status, creator and position link. The Id is cleared so the copy does not
                    // carry the order's identity.
                    outcomeDocument.Id = 0;
                    // Type, numbering and the Order link are the only header fields changed after
                    // the copy.
                    outcomeDocument.DocumentType = ShippingDocumentType.RW;
                    outcomeDocument.DocumentNumber = outcomeDocumentNumber;
                    outcomeDocument.Number = outcomeDocumentNumber.Next;
                    outcomeDocument.Order = outcomeOrderDocument;
                    //korzystam z ustawionej flagi
                    if (docNum != null)
                    {
                        // The flag from the numbering setting that matches the RW number replaces
                        // the copied value only when such a setting was found; otherwise the
                        // order's value stays.
                        outcomeDocument.UpdatePricesWithShippedUnitsValue = docNum.UpdatePricesWithShippedUnitsValue;
                    }
                    // The RW is saved before any position points to it.
                    await _shippingDocumentRepository.SaveAsync(outcomeDocument, cancellationToken);

                    // An order with no positions leaves the RW without positions. The order's own
                    // positions are not changed.
                    if (outcomeOrderExisted) //kopiuje z dokumentu zlecenia
                    {
                        foreach (var position1 in outcomeOrderDocument.Positions)
                        {
                            // Each copy keeps the order position's fields, gets a cleared Id, and
                            // points back to its source through OrderPosition.
                            var copiedDocumentPosition = position1.ShallowCopy();
                            copiedDocumentPosition.Id = 0;
                            copiedDocumentPosition.OrderPosition = position1;
                            //kopiuje z dokumentu zlecenia
                            copiedDocumentPosition.ShippingDocument = outcomeDocument;

                            await _shippingDocumentPositionRepository.SaveAsync(copiedDocumentPosition, cancellationToken);
                        }
                    }
                    else //ustawiam z surowcow
                    {
                        // Each recipe row for the product's material and recipe version yields two
                        // positions: one on the ZD and a copy on the RW. An empty recipe leaves
                        // both documents without positions.
                        foreach (var materialRecipe in await _materialRecipeRepository.FindByProductAsync(position.Material.Id, position.RecipeVersion, true, false))
                        {
                            // PlannedQuantity is (recipe Quantity × position PlannedQuantity) ??
                            // 0, because * binds tighter than ??. For example, 2.5 per unit times
                            // 4 planned gives 10, and a null operand gives 0. Dimensions are taken
                            // from the production position, and the unit and tax rate from the raw
                            // material.
                            var outcomeOrderPosition = new ShippingDocumentPosition()
                            {
                                Material = materialRecipe.Raw,
                                PlannedQuantity = materialRecipe.Quantity * position.PlannedQuantity ?? 0,
                                Status = ShippingDocumentPositionStatus.New,
                                ShippingDocument = outcomeOrderDocument,
                                MeasurementUnit = materialRecipe.Raw.MeasurementUnit,
                                TaxRate = materialRecipe.Raw.TaxRate,
                                Length = position.Length,
                                Width = position.Width,
                                Height = position.Height
                            };
                            // The order position is saved first so the RW copy can reference it
                            // through OrderPosition.
                            await _shippingDocumentPositionRepository.SaveAsync(outcomeOrderPosition, cancellationToken);

                            var outcomeDocumentPosition = outcomeOrderPosition.ShallowCopy();
                            outcomeDocumentPosition.Id = 0;
                            outcomeDocumentPosition.OrderPosition = outcomeOrderPosition;
                            outcomeDocumentPosition.ShippingDocument = outcomeDocument;
                            await _shippingDocumentPositionRepository.SaveAsync(outcomeDocumentPosition, cancellationToken);
                        }
                    }

                    // Completed only after the order, the RW and all their positions have been
                    // saved.
                    worker.Complete();
                }

                // On the creation path, this is the id read from the new RW after it was saved.
                return outcomeDocument.Id;
            }
        }
    }
}
