/*
 * Builds a mobile list of movement document positions, shaped by the user's saved position layout.
 * Handle parses the ListLayoutMovementDocumentPosition setting into a CustomLineFunctionDto and
 * stores it in an instance field. It fetches matching positions by sending
 * MovementDocumentPositionsQuery through the mediator, then maps each one with
 * CustomLineFunctionHelper.MapToPlain. Unlike the document list, there is no paging wrapper and no
 * reordering. The token is passed to the mediator but not checked inside the mapping loop.
 */
using MediatR;
using Newtonsoft.Json;
using System.Collections.Generic;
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
    public class MovementDocumentsPositionsMobileQuery : UserRequest<List<ListItemMobileDto>>
    {
        public MovementDocumentsPositionsMobileQuery(MovementDocumentPositionFilterDto filter)
        {
            Filter = filter;
        }

        public MovementDocumentPositionFilterDto Filter { get; set; }
    }

    public class MovementDocumentsPositionsMobileQueryHandler : 
        IRequestHandler<MovementDocumentsPositionsMobileQuery, List<ListItemMobileDto>>
    {
        private readonly IMediator _mediator;
        private readonly UserHelper _userHelper;
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;
        /// <summary>
        /// Set by Handle before MapCustomLayout runs; it serves as the template cloned for each
        /// position row.
        /// </summary>
        private CustomLineFunctionDto _customLineFunction;

        public MovementDocumentsPositionsMobileQueryHandler(IMediator mediator, UserHelper userHelper, CustomLineFunctionHelper customLineFunctionHelper)
        {
            _mediator = mediator;
            _userHelper = userHelper;
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<List<ListItemMobileDto>> Handle(MovementDocumentsPositionsMobileQuery request, CancellationToken cancellationToken)
        {
            var settings = await _userHelper.GetSettingsAsync(request.User.Id);
            // This reads the position layout setting, not the document layout used by the document
            // list.
            _customLineFunction = JsonConvert.DeserializeObject<CustomLineFunctionDto>(settings.ListLayoutMovementDocumentPosition);

            var movementDocumentPositions =
                await _mediator.Send(new MovementDocumentPositionsQuery(request.Filter), cancellationToken);

            // The mapped rows are returned as a bare list, with no count or page figures.
            return await MapCustomLayout(movementDocumentPositions, cancellationToken);
        }

        private async Task<List<ListItemMobileDto>> MapCustomLayout(IList<MovementDocumentPositionDto> collection, CancellationToken cancellationToken)
        {
            var movementDocumentPositions = new List<ListItemMobileDto>();

            // Rows keep the order the repository returned. An empty collection gives an empty
            // list.
            foreach (var movementDocumentPosition in collection)
            {
                // Each row receives a fresh clone, so the shared template is not carried from one
                // row to the next.
                var item = await _customLineFunctionHelper.MapToPlain(_customLineFunction.Clone(), movementDocumentPosition, movementDocumentPosition.Id);
                movementDocumentPositions.Add(item);
            }

            return movementDocumentPositions;
        }
    }
}
