/*
 * Returns every project closed within a date range, together with the stock items shipped for it.
 * The query only carries the two bounds. The handler opens one unit of work and loads the closed
 * projects. For each project it walks the project's closed shipping documents, then their
 * positions, then the items of each position. Each item becomes one ItemDto, filled from the item,
 * its position's material and unit, and the document, and is added to that project's Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Logic.Queries.Integrations
{
    /// <summary>
    /// Query for retrieving closed projects for corresponding period.
    /// </summary>
    public class IntegrationClosedProjectsQuery : UserRequest<ICollection<ClosedProjectDto>>
    {
        public DateTime DateFrom { get; }
        public DateTime DateTo { get; }
        public IntegrationClosedProjectsQuery(DateTime dateFrom, DateTime dateTo)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
        }
    }
    public class IntegrationClosedProjectsQueryHandler : IRequestHandler<IntegrationClosedProjectsQuery, ICollection<ClosedProjectDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public IntegrationClosedProjectsQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ClosedProjectDto>> Handle(IntegrationClosedProjectsQuery request, CancellationToken cancellationToken)
        {
            // Results are collected in memory, and the list is returned while the unit of work is
            // still open.
            var closedProjects = new List<ClosedProjectDto>();
            // This unit of work is created without autoCommit:false, unlike the invoice queries.
            using (var worker = _factory.Create(true))
            {
                // Both ends of the period are inclusive. With DateTime bounds, a DateTo at
                // midnight excludes projects closed later that same day.
                var projects = await worker.Session.Query<DataModel.Common.Project>()
                    .Where(x => x.DocumentStatus == DocumentStatus.Closed && x.ClosureDate >= request.DateFrom &&
                                x.ClosureDate <= request.DateTo).ToListAsync(cancellationToken);
                
                foreach (var project in projects)
                {
                    var closedProject = ProjectMapper.MapToClosedDto(project);
                    
                    // The DTO is added before its items are filled; because it is the same object,
                    // items added below still show up in the result. A project with no closed
                    // shipping documents is still returned, with nothing added to its Items.
                    closedProjects.Add(closedProject);
                    
                    // Only closed shipping documents of the project are included. These queries
                    // run lazily, one per project and one per position, so the number of database
                    // round-trips grows with the data.
                    var orders = worker.Session.Query<ShippingDocument>()
                        .Where(x => x.Project == project && x.DocumentStatus == DocumentStatus.Closed);
                    
                    // Enumerating the query here is what runs it against the session,
                    // synchronously and without the cancellation token.
                    foreach (var order in orders)
                    {
                        foreach (var item in order.Positions)
                        {
                            var items = worker.Session.Query<ShippingPositionItem>()
                                .Where(x => x.ShippingDocumentPosition == item);
                            foreach (var i in items)
                            {
                                // Every value is copied into a plain DTO, so the result needs no
                                // open session once the unit of work is disposed.
                                // OrderExternalNumber is null when the document has no Order.
                                ItemDto itemDto = new ItemDto
                                {
                                    Id = i.Id,
                                    Quantity = i.Quantity,
                                    PlannedQuantity = i.Quantity,
                                    LogisticUnitReference = i.LogisticUnitReference,
                                    LotTime = i.LotTime,
                                    LotNumber = i.LotNumber,
                                    MaterialName = item.Material.Name,
                                    MaterialReference = item.Material.Reference,
                                    Unit = item.MeasurementUnit.Name,
                                    DocumentNumber = order.Number,
                                    OrderExternalNumber = order.Order?.ExternalDocumentNumber
                                };
                                closedProject.Items.Add(itemDto);
                            }
                        }
                    }
                }
                // Returning inside the using block means all the queries in the loops have
                // finished before the session is disposed.
                return closedProjects;
            }
        }
    }
}
