/*
 * Builds the row objects that a production PDF report template is filled with, choosing the shape
 * of the data by the template's report data type. For plan and order reports it loads the
 * requested documents with their positions and expands each position into ingredient rows through
 * GetPositions. For the machines report it treats each requested id as a single document position,
 * lists its ingredients and then its machines, and numbers both lists across pages sized by the
 * template's first-list item limit. All reads go through the injected repositories or the given
 * unit of work's session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    /// <summary>
    /// One strategy among the template strategies; the three repositories are set once in the
    /// constructor and used only for reads.
    /// </summary>
    public class ProductionReport : ITemplateStrategy, IHelper
    {
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public ProductionReport(ProductionDocumentRepository productionDocumentRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            MaterialRecipeRepository materialRecipeRepository)
        {
            _productionDocumentRepository = productionDocumentRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _materialRecipeRepository = materialRecipeRepository;
        }

        /// <summary>
        /// Returns a flat list of ProductionDocumentDto boxed as object, one entry per requested id
        /// or loaded document; any other report data type throws ArgumentOutOfRangeException.
        /// </summary>
        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request,  DataModel.Documents.ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            var result = new List<ProductionDocumentDto>();

            switch (reportTemplate.ReportDataType)
            {
                case Common.Enums.Reports.ReportDataType.ProductionPlansReport:
                case Common.Enums.Reports.ReportDataType.ProductionOrdersReport:
                {
                    // PageSize of int.MaxValue and the explicit IdList make the repository return
                    // every requested document in one call instead of one page.
                    var filter = new ProductionDocumentFilterDto
                    {
                        FetchAll = true,
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.ItemIdList.ToList()
                    };
                    var productionDocuments = await _productionDocumentRepository.FindAllAsync(filter);
                    foreach (var document in productionDocuments)
                    {
                        var documentDto = ProductionDocumentMapper.MapToDto(document, filter);
                        documentDto.Site = site;
                        // Positions are fetched per document, so a report with N documents issues
                        // N position queries plus the recipe queries inside GetPositions.
                        var positionList = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);
                        var documentPositions = new List<ProductionDocumentPositionDto>();
                        foreach (var position in positionList)
                        {
                            // Only the plans report passes true, which prefixes each ingredient
                            // name with the produced material's name; the orders report keeps
                            // plain ingredient names.
                            documentPositions.AddRange(await GetPositions(position, reportTemplate.ReportDataType == Common.Enums.Reports.ReportDataType.ProductionPlansReport));
                        }
                        documentDto.Positions = documentPositions;

                        // A recipient mapped without its address is reloaded from the session and
                        // mapped again with FetchAddress so the report can print it.
                        if (documentDto.Recipient.Address == null)
                        {
                            var recipient = await worker.Session.Query<DataModel.Recipients.Recipient>().FirstOrDefaultAsync(x => x.Id == documentDto.Recipient.Id, cancellationToken);
                            documentDto.Recipient = RecipientMapper.MapToDto(recipient, new RecipientFilterDto { FetchAddress = true });
                        }

                        result.Add(documentDto);
                    }

                    return result.Select(x => (object)x).ToList();
                }

                case Common.Enums.Reports.ReportDataType.ProductionOrderMachinesReport:
                {
                    // Here each id is a production document position, not a document, and yields
                    // its own synthetic document DTO.
                    foreach (var id in request.ItemIdList)
                    {
                        var productionGuideDocumentDto = new ProductionDocumentDto
                        {
                            Positions = new List<ProductionDocumentPositionDto>(),
                            ProductionMachines = new List<ProductionPositionMachineDto>()
                        };
                        productionGuideDocumentDto.Site = site;

                        var guidePosition =
                            await worker.Session.Query<ProductionDocumentPosition>().FirstOrDefaultAsync(x => x.Id == id,
                                cancellationToken);

                        // The guide position itself becomes the report's product header, while its
                        // ingredients go into Positions below.
                        productionGuideDocumentDto.Product =
                            ProductionDocumentPositionMapper.MapToDto(guidePosition, false);

                        // The product flag stays false, so ingredient names are not prefixed in
                        // this report.
                        var prodPos = await GetPositions(guidePosition);

                        var positionMachines = new List<ProductionPositionMachineDto>();

                        positionMachines = await worker.Session.Query<DataModel.Production.ProductionPositionMachine>()
                            .Where(x => x.ProductionDocumentPosition == guidePosition)
                            .Select(x => ProductionPositionMachineMapper.MapToDto(x)).ToListAsync(cancellationToken);

                        // Machine ids keep the query order and drive the second paging loop, which
                        // looks each machine up again by id.
                        var productionPositionMachineIdList = positionMachines.Select(x => x.Id).ToList();

                        //Page numbering logic is sad :(
                        int nextPageToBeFilled = 0;
                        // index is a running row counter over ingredients and then machines
                        // together, so page breaks fall every MultiPageFirstListItemsMaxCount rows
                        // in total.
                        int index = 0;
                        do
                        {
                            // Each pass takes the slice for the current page; e.g. with a limit of
                            // 10 and 23 ingredients, rows 1-10 get page 0, 11-20 page 1 and 21-23
                            // page 2, with No running 1 to 23.
                            foreach (var doc in prodPos.Skip(reportTemplate.MultiPageFirstListItemsMaxCount * nextPageToBeFilled).Take(reportTemplate.MultiPageFirstListItemsMaxCount))
                            {
                                var firstPageProductionDocumentPositionDto = doc.Clone();
                                firstPageProductionDocumentPositionDto.Page = nextPageToBeFilled;
                                index++;
                                firstPageProductionDocumentPositionDto.No = index;
                                // Reaching a multiple of the limit moves the page counter on, so
                                // the next row starts a new page.
                                if (index % reportTemplate.MultiPageFirstListItemsMaxCount        == 0)
                                {
                                    nextPageToBeFilled++;
                                }
                                productionGuideDocumentDto.Positions.Add(firstPageProductionDocumentPositionDto);
                            }
                        } while (index != prodPos.Count());

                        // Counts the rows already on the last ingredient page; in the example 23 %
                        // 10 gives 3, leaving room for 7 machines on page 2.
                        int lastPageFill = index % reportTemplate.MultiPageFirstListItemsMaxCount;
                        

                        int secondIndex = 0;

                        // The first batch only fills what is left of the last ingredient page;
                        // later batches take a full page because lastPageFill is reset to 0.
                        do
                        {
                            //Page numbering logic is sad :( part 2
                            foreach (var productionPositionMachineId in productionPositionMachineIdList.Skip(secondIndex).Take(reportTemplate.MultiPageFirstListItemsMaxCount - lastPageFill))
                            {
                                var positionMachine = positionMachines.First(x => x.Id == productionPositionMachineId).Clone();
                                positionMachine.Page = nextPageToBeFilled;
                                secondIndex++;
                                index++;
                                // Machine numbering restarts at 1, unlike the page break test,
                                // which keeps using the shared index.
                                positionMachine.No = secondIndex;
                                // In the example the seventh machine brings index to 30, so the
                                // eighth machine lands on page 3.
                                if (index % reportTemplate.MultiPageFirstListItemsMaxCount == 0)
                                {
                                    nextPageToBeFilled++;
                                }
                                lastPageFill = 0;
                                productionGuideDocumentDto.ProductionMachines.Add(positionMachine);
                            }
                        } while (secondIndex != productionPositionMachineIdList.Count());

                        result.Add(productionGuideDocumentDto);
                    }

                    return result.Select(x => (object)x).ToList();
                }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Expands one document position into ingredient rows: the recipe for the position's
        /// material and recipe version, scaled by the planned quantity and merged per raw material
        /// reference.
        /// </summary>
        private async Task<ICollection<ProductionDocumentPositionDto>> GetPositions(ProductionDocumentPosition position, bool product = false)
        {
            var result = new List<ProductionDocumentPositionDto>();

            // Builds detached MaterialRecipe copies so the scaling never touches loaded recipe
            // entities; a null planned quantity scales every ingredient to 0.
            var ingredientsList = (await _materialRecipeRepository.FindByProductAsync(position.Material.Id,
                    position.RecipeVersion, true, false))
                .Select(materialRecipe => new DataModel.Materials.MaterialRecipe{
                    Raw = materialRecipe.Raw,
                    Quantity = materialRecipe.Quantity * position.PlannedQuantity.GetValueOrDefault()
                }).ToList();

            var index = 1;

            var materialFilterDto = new MaterialFilterDto
            {
                FetchTaxRate = true,
                FetchPlace = false,
                FetchGroup = false,
                FetchSupplier = false,
                FetchMeasurementUnit = true,
                FetchExternalWarehouse = false
            };

            // Recipe lines sharing a raw reference merge into one row; e.g. planned quantity 5
            // with lines of 2 and 0.5 for the same reference gives one row of 12.5.
            foreach (var ingredients in ingredientsList.GroupBy(x => x.Raw.Reference))
            {
                var productionDocumentPositionDto = new ProductionDocumentPositionDto
                {
                    No = index,
                    //First because it is grouped by reference and should be already same material. But possibly different NetUnitPrice or MeasurementUnit 
                    Material = MaterialMapper.MapToDto(ingredients.First().Raw, materialFilterDto),
                    PlannedQuantity = ingredients.Sum(x => x.Quantity),
                    NetUnitPrice = ingredients.First().Raw.NetUnitPrice,
                    MeasurementUnit = MeasurementUnitMapper.MapToDto(ingredients.First().Raw.MeasurementUnit),
                    Id = ingredients.First().Id
                };

                // Produces names of the form "Product - Ingredient" from the position's material
                // name and the ingredient name.
                if (product)
                {
                    var name = productionDocumentPositionDto.Material.Name;
                    productionDocumentPositionDto.Material.Name = $"{position.Material.Name} - {name}";
                }
                
                // Row numbers start at 1 and follow group order, one number per distinct
                // reference.
                index++;
                result.Add(productionDocumentPositionDto);

            }
            return result;
        }
    }
}
