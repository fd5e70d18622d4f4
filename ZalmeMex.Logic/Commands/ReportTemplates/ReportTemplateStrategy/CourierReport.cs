/*
 * Builds a single data object for a courier PDF report that lays out the packages of the requested
 * courier documents across pages. Documents are loaded by id, and each document's packages are
 * fetched through the mediator and tied back to their document. The packages are then cut,
 * document by document, into child entries whose page number follows the template's per-page item
 * limit. The returned DTO carries those child entries together with the flat package list and
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Courier;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.ReportTemplates.ReportTemplateStrategy
{
    public class CourierReport : ITemplateStrategy, IHelper
    {
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly IMediator _mediator;

        public CourierReport(CourierDocumentRepository courierDocumentRepository, IMediator mediator)
        {
            _courierDocumentRepository = courierDocumentRepository;
            _mediator = mediator;
        }

        public async Task<ICollection<object>> GetObjects(PrepareGeneratePdfReportCommand request, ReportTemplate reportTemplate, SiteDto site, UnitOfWorkItem worker, CancellationToken cancellationToken)
        {
            var documentToReturn = new CourierDocumentDto
            {
                ChildDocuments = new List<CourierDocumentDto>(),
                Packages = new List<CourierPackageDto>()
            };

            var documents = (await _courierDocumentRepository.FindAllAsync(new CourierDocumentFilterDto
            {
                FetchAll = true,
                PageSize = int.MaxValue,
                IncludeAllId = false,
                IdList = request.ItemIdList.ToList()
            })).Select(x => CourierDocumentMapper.MapToDto(x, new CourierDocumentFilterDto())).ToList();

            var packages = new List<CourierPackageDto>();
            // Each package is pointed at its document so the grouping below can split packages by
            // document and copy header fields from it.
            foreach (var doc in documents)
            {
                var packagesFromDoc = await _mediator.Send(new CourierDocumentPackagesQuery(doc.Id), cancellationToken);
                foreach (var package in packagesFromDoc)
                {
                    package.CourierDocument = doc;
                }
                packages.AddRange(packagesFromDoc);
            }

            // startFrom is the position inside the current document's packages, and packageNo is a
            // running number across all documents starting at 0. page is the current page, and
            // actualFirstPageCount is how many packages that page already holds.
            var startFrom = 0;
            var packageNo = 0;
            var page = 0;
            var actualFirstPageCount = 0;
            foreach (var docPackages in packages.GroupBy(x => x.CourierDocument))
            {
                var all = docPackages.Count();
                do
                {
                    var documentDto = new CourierDocumentDto
                    {
                        Packages = new List<CourierPackageDto>(),
                        Page = page
                    };

                    // Takes only as many packages as still fit on the current page. Example with a
                    // limit of 10: a document with 7 packages fills one child on page 0, leaving
                    // room for 3. A following document of 8 then puts 3 into a child on page 0,
                    // which fills that page, and the other 5 into a child on page 1.
                    foreach (var packageDto in docPackages.Skip(startFrom).Take(reportTemplate.MultiPageFirstListItemsMaxCount - actualFirstPageCount))
                    {
                        // Only the first package taken for a child entry sets its recipient,
                        // address, services and number.
                        if (documentDto.ShippingAddress == null && documentDto.Recipient == null && documentDto.AdditionalServices == null)
                        {
                            documentDto.Recipient = packageDto.CourierDocument.Recipient;
                            documentDto.ShippingAddress = packageDto.CourierDocument.ShippingAddress;
                            documentDto.AdditionalServices = packageDto.CourierDocument.AdditionalServices;

                            documentDto.Number = packageDto.CourierDocument.Number;
                        }
                        // The back-reference is cleared once its header data has been copied. The
                        // description shows the package's place within its own document, such as
                        // 3/8.
                        packageDto.CourierDocument = null;
                        packageDto.No = packageNo;
                        packageDto.Description = $"{startFrom + 1}/{all}";
                        documentDto.Packages.Add(packageDto);
                        startFrom++;
                        packageNo++;
                    }

                    documentToReturn.ChildDocuments.Add(documentDto);
                    // Counts every package already placed on this page across all child entries. A
                    // full page resets the count and moves on to the next page.
                    actualFirstPageCount = documentToReturn.ChildDocuments.Where(x => x.Page == page).Sum(x => x.Packages.Count);

                    if (actualFirstPageCount == reportTemplate.MultiPageFirstListItemsMaxCount)
                    {
                        actualFirstPageCount = 0;
                        page++;
                    }

                } while (startFrom != all);
                // The next document starts again from its first package.
                startFrom = 0;
            }

            // The top-level DTO gets all packages in their fetch order and the courier type of the
            // first loaded document. AvgWeight receives the summed weight of every package.
            documentToReturn.Packages = packages;
            documentToReturn.CourierType = documents.First().CourierType;
            documentToReturn.Site = site;
            documentToReturn.PackagesCount = packages.Count;
            documentToReturn.AvgWeight = packages.Sum(x => x.Weight);

            return new List<object> { documentToReturn };
        }
    }
}
