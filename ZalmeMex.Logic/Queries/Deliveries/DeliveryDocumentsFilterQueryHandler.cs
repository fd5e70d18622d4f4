/*
 * Answers a DeliveryDocumentsFilterQuery with delivery documents of the requested type. Each
 * returned document is Recorded or PartiallyReceived and flagged for mobile devices, and the list
 * can be narrowed by a text search. The user's settings are loaded first and decide whether the
 * search text is applied, ignored, or whether an empty search returns nothing at all. Matching
 * entities are loaded through an NHibernate QueryOver with left joins, then mapped to DTOs while
 * the unit of work is still open.
 */
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers.Users;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentsFilterQueryHandler : IRequestHandler<DeliveryDocumentsFilterQuery, List<DeliveryDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public DeliveryDocumentsFilterQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<List<DeliveryDocumentDto>> Handle(DeliveryDocumentsFilterQuery request, CancellationToken cancellationToken)
        {
            // Declared with using var, so the unit stays open until the method returns. That
            // covers the DTO mapping at the end as well as the query.
            using var worker = _factory.Create (true, false);
            var userSettings = await _userHelper.GetSettingsAsync (request.User.Id);

            // When database filtering is on and the show-empty option is set, a null or empty
            // Filter returns an empty list before any query is built.
            if (userSettings.DeliveryDocumentListUseDatabaseFilter &&
                userSettings.DeliveryDocumentListShowEmptyWhenNoFilter && string.IsNullOrEmpty(request.Filter))
            {
                return new List<DeliveryDocumentDto>();
            }

            // When database filtering is off, any typed text is discarded, so every document
            // passing the fixed conditions below is returned. This writes to the request object
            // itself.
            if (!userSettings.DeliveryDocumentListUseDatabaseFilter)
            {
                request.Filter = string.Empty;
            }

            // These instances only serve as alias targets in the lambda expressions. NHibernate
            // reads their member paths, so their field values are never used.
            Supplier supplierAlias = new Supplier();
            Project projectAlias = new Project();
            AuditDocument auditDocumentAlias = new AuditDocument();
            ProductionDocumentPosition productionDocumentPositionAlias = new ProductionDocumentPosition();
            Material materialAlias = new Material();
            
            // Left joins keep documents that have no supplier, project, audit document or
            // production position. DistinctRootEntity collapses repeated root rows from the joins
            // into one entity each.
            var query = worker.Session.QueryOver<DeliveryDocument>()
                .Where(x => x.DocumentType == request.Type &&
                            (x.DocumentStatus == DocumentStatus.Recorded ||
                             x.DocumentStatus == DocumentStatus.PartiallyReceived) &&
                            x.AvailableOnMobileDevices)
                .Left.JoinAlias(doc => doc.Supplier, () => supplierAlias)
                .Left.JoinAlias(doc => doc.Project, () => projectAlias)
                .Left.JoinAlias(doc => doc.AuditDocument, () => auditDocumentAlias)
                .Left.JoinAlias(doc => doc.ProductionDocumentPosition, () => productionDocumentPositionAlias)
                .Left.JoinAlias(() => productionDocumentPositionAlias.Material, () => materialAlias)
                .TransformUsing(Transformers.DistinctRootEntity);
            
            // Each term is a contains match: Filter "42" becomes "%42%", which matches the number
            // "D-1420". Characters such as % or _ inside the text act as LIKE wildcards.
            if (!string.IsNullOrEmpty(request.Filter))
            {
                var expr = Restrictions.Disjunction()
                    .Add(Restrictions.On<DeliveryDocument>(x => x.Number).IsLike("%" + request.Filter + "%"));

                // The supplier terms read through the supplierAlias left join. A document without
                // a supplier can still match, but only on its number.
                if (request.FilterSupplier)
                {
                    expr.Add(Restrictions.Like(Projections.Property(() => supplierAlias.Reference), "%" + request.Filter + "%"))
                        .Add(Restrictions.Like(Projections.Property(() => supplierAlias.NameLine1), "%" + request.Filter + "%"))
                        .Add(Restrictions.Like(Projections.Property(() => supplierAlias.NameLine2), "%" + request.Filter + "%"));
                }

                query = query.Where(expr);
            }

            var result = await query.ListAsync(cancellationToken);

            // Each row gets a fresh filter with FetchAll set, which is passed to the mapper.
            var response = result.Select(x =>
            {
                var filter = new DeliveryDocumentFilterDto() { FetchAll = true };
                return DeliveryDocumentMapper.MapToDto(x, filter);
            }).ToList();

            return response;
        }
    }
}
