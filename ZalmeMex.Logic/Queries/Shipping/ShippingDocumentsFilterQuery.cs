/*
 * Searches the shipping documents offered to mobile users, optionally narrowed by a fragment of
 * the document number. The handler first reads the user's settings. If these ask for an empty list
 * when there is no filter and the filter is empty, it returns at once. Otherwise it queries
 * documents that are Created or MobileProcessing and available on mobile devices, and adds a
 * number match when a filter is given. Each result is mapped with all related parts fetched.
 */
using MediatR;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentsFilterQuery : UserRequest<List<ShippingDocumentDto>>
    {
        public ShippingDocumentsFilterQuery(string filter)
        {
            Filter = filter;
        }

        public string Filter { get; set; }
    }

    public class ShippingDocumentsFilterQueryHandler : IRequestHandler<ShippingDocumentsFilterQuery, List<ShippingDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public ShippingDocumentsFilterQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<List<ShippingDocumentDto>> Handle(ShippingDocumentsFilterQuery request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                // The settings object is read without a null check, so this handler expects the
                // user to have settings.
                var showEmptyWhenNoFilter = (await _userHelper.GetSettingsAsync(request.User.Id)).ShippingDocumentListShowEmptyWhenNoFilter;

                if (showEmptyWhenNoFilter && string.IsNullOrEmpty(request.Filter))
                {
                    return new List<ShippingDocumentDto>();
                }

                // These instances only name the join aliases; their values play no part in the
                // query.
                Project projectAlias = new Project();
                AuditDocument auditDocumentAlias = new AuditDocument();

                // Left joins keep documents that have no project or no audit document. Distinct
                // root entity drops the duplicate rows the joins can produce.
                var query = worker.Session.QueryOver<ShippingDocument>()
                    .Where(x => (DocumentStatus.Created == x.DocumentStatus || DocumentStatus.MobileProcessing == x.DocumentStatus) && x.AvailableOnMobileDevices) //Created or Mobile Processing and support mobile processing...
                    .Left.JoinAlias(doc => doc.Project, () => projectAlias)
                    .Left.JoinAlias(doc => doc.AuditDocument, () => auditDocumentAlias)
                    .TransformUsing(Transformers.DistinctRootEntity);

                if (!string.IsNullOrEmpty(request.Filter))
                {
                    // The filter is wrapped in % on both sides, so "A12" matches any number
                    // containing A12, following the database's LIKE rules.
                    query = query.Where(Restrictions.On<ShippingDocument> (x => x.Number).IsLike("%" + request.Filter + "%"));
                }

                var shippingDocuments = await query.ListAsync(cancellationToken);

                // Results keep the database's order, since the query sets no sort.
                return shippingDocuments.Select(x => ShippingDocumentMapper.MapToDto(x, new ShippingDocumentFilterDto { FetchAll = true } )).ToList();
            }
        }
    }
}
