/*
 * Builds a mobile list of movement documents, shaped by the layout the user has saved in their
 * settings. Handle reads the user's settings and parses the ListLayoutMovementDocument JSON into a
 * CustomLineFunctionDto. It then sends MovementDocumentsQuery through the mediator to get one page
 * of DTOs, and turns each document into a mobile row with CustomLineFunctionHelper.MapToPlain.
 * Count, page and page total are copied unchanged; only the items are reordered and reshaped. The
 * parsed layout lives in an instance field, so Handle must set it before MapCustomLayout reads it.
 */
using MediatR;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class MovementDocumentsMobileQuery : UserRequest<ListDto<ListItemMobileDto>>
    {
        public MovementDocumentsMobileQuery(MovementDocumentFilterDto filter)
        {
            Filter = filter;
        }

        public MovementDocumentFilterDto Filter { get; set; }
    }

    public class MovementDocumentsMobileQueryHandler : IRequestHandler<MovementDocumentsMobileQuery, ListDto<ListItemMobileDto>>
    {
        private readonly IMediator _mediator;
        private readonly UserHelper _userHelper;
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;
        /// <summary>
        /// The parsed layout, set on every Handle call and read by MapCustomLayout; it is the
        /// template each row is cloned from.
        /// </summary>
        private CustomLineFunctionDto _customLineFunction;

        public MovementDocumentsMobileQueryHandler(IMediator mediator, UserHelper userHelper, CustomLineFunctionHelper customLineFunctionHelper)
        {
            _mediator = mediator;
            _userHelper = userHelper;
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<ListDto<ListItemMobileDto>> Handle(MovementDocumentsMobileQuery request, CancellationToken cancellationToken)
        {
            var settings = await _userHelper.GetSettingsAsync(request.User.Id);
            // The layout is parsed once per request and reused for every row.
            _customLineFunction = JsonConvert.DeserializeObject<CustomLineFunctionDto>(settings.ListLayoutMovementDocument);

            var movementDocuments = await _mediator.Send(new MovementDocumentsQuery(request.Filter), cancellationToken);
            var result = new ListDto<ListItemMobileDto>
            {
                Count = movementDocuments.Count,
                Page = movementDocuments.Page,
                Pages = movementDocuments.Pages,
                Items = await MapCustomLayout(movementDocuments.Items, cancellationToken)
            };

            return result;
        }

        private async Task<List<ListItemMobileDto>> MapCustomLayout(ICollection<MovementDocumentDto> collection, CancellationToken cancellationToken)
        {
            var movementDocuments = new List<ListItemMobileDto>();
            // New documents sort ahead of all others, because their key is int.MaxValue - Id while
            // the rest use -Id. Within each group, a lower Id gives a higher key, so Ids come out
            // ascending. Example: New ids 3 and 7 and other ids 5 and 9 give keys Max-3, Max-7,
            // -5, -9, so the order is 3, 7, 5, 9. Only the current page is reordered.
            var ordered = collection
                .OrderByDescending(x => x.Status == Common.Enums.Movement.MovementDocumentStatus.New ?
                    int.MaxValue - x.Id : -x.Id);

            foreach (var movementDocument in ordered)
            {
                // On cancellation the method returns null, so Items becomes null rather than a
                // partial list, and no exception is raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return null;
                }

                // Each row gets its own clone of the layout, so whatever MapToPlain does to it
                // doesn't carry into the next row. Awaiting each row in turn keeps the output in
                // the sorted order.
                var item = await _customLineFunctionHelper.MapToPlain(_customLineFunction.Clone(), movementDocument, movementDocument.Id);
                movementDocuments.Add(item);
            }

            return movementDocuments;
        }
    }
}
