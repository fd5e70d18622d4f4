/*
 * Builds the data for a movement PDF report. It loads the movement documents whose ids the request
 * lists, maps them to DTOs, and attaches the given site and each document's base positions. It
 * then reshapes each document's position list for paged output: positions are numbered, split into
 * one entry per supplier reference, and cut into slices of SinglePageListItemsMaxCount. Within
 * each slice, entries are merged back by position number and padded with blank positions. The
 * documents are returned as plain objects for the template.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Infrastructure;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    public class MovementReport : ITemplateStrategy, IHelper
    {
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public MovementReport(MovementDocumentRepository movementDocumentRepository, MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _movementDocumentRepository = movementDocumentRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            // FetchAll with IncludeAllId off restricts the query to exactly the ids in
            // request.ItemIdList; the same filter is passed to the mapper.
            var movementFilter = new MovementDocumentFilterDto
            {
                FetchAll = true,
                IncludeAllId = false,
                IdList = request.ItemIdList.ToList()
            };
            IList<MovementDocument> documents = await _movementDocumentRepository.FindAllAsync(movementFilter);
            List<MovementDocumentDto> mappedDocuments = documents.Select(x => MovementDocumentMapper.MapToDto(x, movementFilter)).ToList();

            foreach (MovementDocumentDto document in mappedDocuments)
            {
                document.Site = site;
                IList<MovementDocumentPosition> positions = await _movementDocumentPositionRepository.FindBaseOfDocumentAsync(document.Id);
                document.Positions = positions.Select(x => MovementDocumentPositionMapper.MapToDto(x)).ToList();
                List<MovementDocumentPositionDto> split = new List<MovementDocumentPositionDto>();
                List<MaterialDto> materials = new List<MaterialDto>();
                // Numbers start at 1 per document and are assigned before splitting, so every
                // clone of one position shares its No; the page merge below relies on that.
                int i = 1;
                foreach (var position in document.Positions)
                {
                    position.No = i;
                    // Splitting on spaces and tabs with empty entries removed turns "A  B" into
                    // ["A", "B"]; a null reference string yields null and takes the else branch.
                    List<string> supplierRefs = position.Material.SupplierReferences?.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (supplierRefs != null)
                    {
                        foreach (string supplierRef in supplierRefs)
                        {
                            // Each clone carries a single reference, so one position with three
                            // references becomes three consecutive entries in split.
                            MovementDocumentPositionDto clone = position.Clone();
                            clone.Material.SupplierReferences = supplierRef;
                            split.Add(clone);
                            if (!materials.Contains(clone.Material))
                            {
                                materials.Add(clone.Material);
                            }
                        }
                    }
                    else
                    {
                        split.Add(position);
                        if (!materials.Contains(position.Material))
                        {
                            materials.Add(position.Material);
                        }
                    }

                    i++;
                }

                MovementDocumentPositionDto clonedPosOrig = new MovementDocumentPositionDto();
                List<MovementDocumentPositionDto> final = new List<MovementDocumentPositionDto>();
                // Each pass consumes one page worth of entries from the front of split until it is
                // empty.
                while (split.Any())
                {
                    IEnumerable<MovementDocumentPositionDto> bulk = split.Take(reportTemplate.SinglePageListItemsMaxCount);
                    // Grouping by No inside the page slice rejoins the references of one position,
                    // but only those on this page. With a page size of 3 and positions 1 ("A B")
                    // and 2 ("C D"), split is 1A, 1B, 2C, 2D. Page one yields row 1 "A B" and row
                    // 2 "C". Page two yields row 2 "D".
                    foreach (var group in bulk.GroupBy(x => x.No))
                    {
                        List<MovementDocumentPositionDto> positionGroup = bulk.Where(x => x.No == group.Key).ToList();
                        clonedPosOrig = positionGroup.First().Clone();
                        List<string> supplierRefs = positionGroup.Select(x => x.Material.SupplierReferences).ToList();
                        clonedPosOrig.Material.SupplierReferences = string.Join(" ", supplierRefs);
                        final.Add(clonedPosOrig);
                    }

                    // Padding is the page size minus the count of distinct materials in the slice,
                    // as decided by MaterialDto equality. It fills the page's remaining list rows
                    // with empty positions.
                    int uniqueMaterialCount = bulk.Select(x => x.Material).Distinct().Count();
                    List<MovementDocumentPositionDto> emptyPositions = Enumerable.Repeat(new MovementDocumentPositionDto(), reportTemplate.SinglePageListItemsMaxCount - uniqueMaterialCount).ToList();
                    final.AddRange(emptyPositions);
                    // Skip rebuilds split without the entries just placed on the page.
                    split = split.Skip(reportTemplate.SinglePageListItemsMaxCount).ToList();
                }

                document.Positions = final;
            }

            // Documents are returned boxed as object to match the ITemplateStrategy contract.
            return mappedDocuments.Select(x => x as object).ToList();
        }
    }
}
