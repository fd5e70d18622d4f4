/*
 * Builds the mobile list rows for the positions of one delivery document. The handler opens a unit
 * of work and gets position DTOs by sending DeliveryPositionsOfDocumentQuery through the mediator.
 * It then formats each DTO with the line layout stored in the requesting user's settings. If no
 * layout is stored, the result is an empty list, not unformatted data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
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
    public class DeliveryDocumentPositionsMobileQuery : UserRequest<List<ListItemMobileDto>>
    {
        /// <summary>
        /// Id of the delivery document whose positions are listed.
        /// </summary>
        public long Id { get; }

        public DeliveryDocumentPositionsMobileQuery(long id)
        {
            Id = id;
        }
    }


    public class DeliveryDocumentPositionsMobileQueryHandler : IRequestHandler<DeliveryDocumentPositionsMobileQuery, List<ListItemMobileDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;
        private readonly IMediator _mediator;


        public DeliveryDocumentPositionsMobileQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, 
            IMediator mediator, CustomLineFunctionHelper customLineFunctionHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _mediator = mediator;
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<List<ListItemMobileDto>> Handle(DeliveryDocumentPositionsMobileQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var data = 
                    await _mediator.Send(new DeliveryPositionsOfDocumentQuery(request.Id), cancellationToken);

                // The user id comes from the request itself, so the layout applied is the caller's
                // own.
                return await MapCustomLayout(data, request.User.Id);
            }           
        }

        private async Task<List<ListItemMobileDto>> MapCustomLayout(ICollection<DeliveryDocumentPositionDto> data, long userId)
        {
            // The layout is read once per call and deserialized from JSON. It uses the
            // delivery-position layout field, not the document-list one.
            var customLineFunction =
                JsonConvert.DeserializeObject<CustomLineFunctionDto>((await _userHelper.GetSettingsAsync(userId))
                    .ListLayoutDeliveryDocumentPosition);

            if (customLineFunction is not null)
            {
                var items = new List<ListItemMobileDto>();

                foreach (var dto in data)
                {
                    // Each row gets its own clone of the layout, so nothing MapToPlain does to the
                    // layout object carries over to the next row. Rows are built one at a time in
                    // the order of data; for example, three positions give three rows in the same
                    // order.
                    var item = await _customLineFunctionHelper.MapToPlain(customLineFunction.Clone(), dto, dto.Id);
                    items.Add(item);
                }

                return items;
            }

            return new List<ListItemMobileDto>();
        }
    }

}
