/*
 * Builds the mobile list rows for delivery documents that match a text filter, a supplier flag and
 * a document type. The handler forwards those three values unchanged in a
 * DeliveryDocumentsFilterQuery through the mediator while a unit of work is open. It then formats
 * each returned DTO with the delivery-document line layout from the requesting user's settings. If
 * no layout is stored, the result is an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Mobile;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentsFilterMobileQuery : UserRequest<List<ListItemMobileDto>>
    {
        public DeliveryDocumentsFilterMobileQuery(string filter, bool filterSupplier, DeliveryDocumentType type)
        {
            Filter = filter;
            FilterSupplier = filterSupplier;
            Type = type;
        }

        /// <summary>
        /// Filter has a setter, so it can change after construction; FilterSupplier and Type are
        /// fixed by the constructor.
        /// </summary>
        public string Filter { get; set; }
        public bool FilterSupplier { get; }
        public DeliveryDocumentType Type { get; }
    }


    public class DeliveryDocumentsFilterMobileQueryHandler : IRequestHandler<DeliveryDocumentsFilterMobileQuery, List<ListItemMobileDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly IMediator _mediator;
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;

        public DeliveryDocumentsFilterMobileQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, 
            IMediator mediator, CustomLineFunctionHelper customLineFunctionHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _mediator = mediator;
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<List<ListItemMobileDto>> Handle(DeliveryDocumentsFilterMobileQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var data = await _mediator.Send(
                    new DeliveryDocumentsFilterQuery(request.Filter, request.FilterSupplier, request.Type), cancellationToken);

                // Layout formatting runs inside the using block, so the unit of work is still open
                // while the rows are built.
                return await MapCustomLayout(data, request.User.Id);
            }
        }

        private async Task<List<ListItemMobileDto>> MapCustomLayout(List<DeliveryDocumentDto> data, long userId)
        {
            // Reads ListLayoutDeliveryDocument, the document-list layout, which is a separate
            // field from the one the positions query uses. A deserialized null, as from the JSON
            // text null, leads to the empty list below.
            var customLineFunction =
                JsonConvert.DeserializeObject<CustomLineFunctionDto>((await _userHelper.GetSettingsAsync(userId))
                    .ListLayoutDeliveryDocument);

            if (customLineFunction is not null)
            {
                var items = new List<ListItemMobileDto>();

                foreach (var dto in data)
                {
                    // Each document gets a fresh clone of the layout and is mapped in turn, so the
                    // rows match the input in count and order: five documents give five rows.
                    var item = await _customLineFunctionHelper.MapToPlain(customLineFunction.Clone(), dto, dto.Id);
                    items.Add(item);
                }

                return items;
            }

            return new List<ListItemMobileDto>();
        }
    }
}
