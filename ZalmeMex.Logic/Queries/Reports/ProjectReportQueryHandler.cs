/*
 * Builds a project report from shipping document positions and delivery document positions, read
 * through one unit of work and mapped into ProjectReportDto rows. Both queries apply the same
 * filter: the document has a project and a planned date, the material is not a logistic unit, and
 * the quantity is positive. The request can narrow either query to an inclusive date range.
 * Shipping rows come first, then delivery rows, and the merged list is returned sorted by planned
 * date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Material;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Reports
{
    internal class ProjectReportQueryHandler : IRequestHandler<ProjectReportQuery, ICollection<ProjectReportDto>>
    {
        /// <summary>
        /// Creates a new unit of work for each Handle call.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        public ProjectReportQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ProjectReportDto>> Handle(ProjectReportQuery request, CancellationToken cancellationToken)
        {
            // The mapping below reads each position's document, project and material, so it runs
            // while the unit of work is still open inside this block.
            using (var unitOfWork = _factory.Create())
            {
                var dtos = new List<ProjectReportDto>();

                // This base filter is what lets the mapping read PlannedDate.Value and
                // Project.Reference without a null check.
                var query = unitOfWork.Session.Query<DataModel.Shipment.ShippingDocumentPosition>()
                        .Where(x => x.ShippingDocument.Project != null && x.ShippingDocument.PlannedDate != null && x.Material.Type != MaterialType.LogisticUnit &&
                                    x.Quantity > 0);

                // Each bound is added only when its flag is set, so with no flags every date is
                // included; both bounds are inclusive.
                if(request.DateFilterDto.DateFromAvailable)
                    query = query.Where(x => x.ShippingDocument.PlannedDate >= request.DateFilterDto.DateFrom);
                
                if(request.DateFilterDto.DateToAvailable)
                    query = query.Where(x => x.ShippingDocument.PlannedDate <= request.DateFilterDto.DateTo);

                foreach (var position in await query.ToListAsync(cancellationToken))
                {
                    dtos.Add(new ProjectReportDto()
                    {
                        AuditDocument = position.ShippingDocument.AuditDocument != null ? position.ShippingDocument.AuditDocument.Number : string.Empty,
                        MaterialReference = position.Material.Reference,
                        Quantity = position.Quantity ?? 0,
                        DateTime = position.ShippingDocument.PlannedDate.Value,
                        ProjectReference = position.ShippingDocument.Project.Reference,
                        MaterialName = position.Material.Name,
                        DocumentNumber = position.ShippingDocument.Number
                    });
                }

                var query2 = unitOfWork.Session.Query<DataModel.Deliveries.DeliveryDocumentPosition>()
                    .Where(x => x.DeliveryDocument.Project != null && x.DeliveryDocument.PlannedDate != null && x.Material.Type != MaterialType.LogisticUnit &&
                                x.Quantity > 0);

                if(request.DateFilterDto.DateFromAvailable)
                    query2 = query2.Where(x => x.DeliveryDocument.PlannedDate >= request.DateFilterDto.DateFrom);

                if(request.DateFilterDto.DateToAvailable)
                    query2 = query2.Where(x => x.DeliveryDocument.PlannedDate <= request.DateFilterDto.DateTo);

                // This query runs synchronously when enumerated and does not take the cancellation
                // token.
                foreach (var position in query2)
                {
                    dtos.Add(new ProjectReportDto()
                    {
                        AuditDocument = position.DeliveryDocument.AuditDocument != null ? position.DeliveryDocument.AuditDocument.Number : string.Empty,
                        MaterialReference = position.Material.Reference,
                        Quantity = position.Quantity ?? 0,
                        DateTime = position.DeliveryDocument.PlannedDate.Value,
                        ProjectReference = position.DeliveryDocument.Project.Reference,
                        MaterialName = position.Material.Name,
                        DocumentNumber = position.DeliveryDocument.Number
                    });
                }

                // OrderBy is stable, so a shipping row and a delivery row with the same DateTime
                // keep shipping-first order.
                return dtos.OrderBy(x => x.DateTime).ToList();
            }
        }
    }
}
