/*
 * Supplies the data objects for a stock-taking PDF report, using the template's report data type
 * to choose between current and archived stock-taking documents. GetObjects takes the first id
 * from the request's item list and loads that document and its positions through the matching
 * repositories. It then maps both to DTOs, attaches the mapped positions to the document DTO and
 * returns the document as a one-element object list. Any other report data type throws
 * ArgumentOutOfRangeException before anything is loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.DtoMappings.StockTaking.Archive;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking.Archive;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    public class StockTakingReport : ITemplateStrategy, IHelper
    {
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly ArchivalStockTakingDocumentRepository _archivalStockTakingDocumentRepository;
        private readonly ArchivalStockTakingDocumentPositionRepository _archivalStockTakingDocumentPositionRepository;

        public StockTakingReport(StockTakingDocumentRepository stockTakingDocumentRepository, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository, ArchivalStockTakingDocumentRepository archivalStockTakingDocumentRepository, ArchivalStockTakingDocumentPositionRepository archivalStockTakingDocumentPositionRepository)
        {
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _archivalStockTakingDocumentRepository = archivalStockTakingDocumentRepository;
            _archivalStockTakingDocumentPositionRepository = archivalStockTakingDocumentPositionRepository;
        }

        /// <summary>
        /// The returned collection holds exactly one element on both supported paths.
        /// </summary>
        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            switch (reportTemplate.ReportDataType)
            {
                case ReportDataType.StockTaking:
                    // Only the first id in ItemIdList is used and any further ids are ignored; an
                    // empty list passes 0 as the id.
                    var stockTakingDocument = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.ItemIdList.FirstOrDefault(), cancellationToken);
                    var document = await _stockTakingDocumentPositionRepository.FindPositionsOfDocumentAsync(stockTakingDocument, true, true, true, false, cancellationToken);
                    // The current-document mapper is given a new default filter DTO, so no caller
                    // filter takes part in the mapping.
                    var stockTakingDocumentDto = StockTakingDocumentMapper.MapToDto(stockTakingDocument, new StockTakingDocumentFilterDto());
                    // Positions is replaced wholesale by the mapped positions, in the order the
                    // repository returned them.
                    stockTakingDocumentDto.Positions = document.Select(x => StockTakingDocumentPositionMapper.MapToDto(x)).ToList();

                    // The DTO is cast to object so the list fits the ICollection<object> return
                    // type.
                    return new List<StockTakingDocumentDto>() { stockTakingDocumentDto }.Select(x => (object)x).ToList();

                case ReportDataType.ArchivalStockTaking:
                    // The archival path follows the same first-id rule, so an empty item list
                    // again yields 0.
                    var archiveDocument = await _archivalStockTakingDocumentRepository.FindByIdOrFailAsync(request.ItemIdList.FirstOrDefault());
                    var archiveDocumentPositions = await _archivalStockTakingDocumentPositionRepository.FindPositionsOfDocument(archiveDocument, cancellationToken);
                    // Unlike the current-document mapper, the archival mapper takes no filter
                    // argument.
                    var archiveStockTakingDocumentDto = ArchivalStockTakingDocumentMapper.MapToDto(archiveDocument);
                    // The archival positions are mapped one by one and replace the DTO's Positions
                    // list.
                    archiveStockTakingDocumentDto.Positions = archiveDocumentPositions.Select(x => ArchivalStockTakingDocumentPositionMapper.MapToDto(x)).ToList();

                    return new List<ArchivalStockTakingDocumentDto>() { archiveStockTakingDocumentDto }.Select(x => (object)x).ToList();

                default:
                    // Thrown for every report data type other than StockTaking and
                    // ArchivalStockTaking.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
