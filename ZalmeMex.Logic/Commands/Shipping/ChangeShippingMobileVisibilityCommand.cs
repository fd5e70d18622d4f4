/*
 * Switches whether a shipping document is available on mobile devices, inside one transactional
 * unit of work. It can optionally refuse the change while older waiting standard documents exist.
 * The first time a document is made available, the date is stamped and then kept, even across
 * later changes.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// NotIfOlderThan is a number of days added to today's date. A null value skips the check for
    /// older documents.
    /// </summary>
    public class ChangeShippingMobileVisibilityCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public bool Available { get; set; }
        public int? NotIfOlderThan { get; set; }

        public ChangeShippingMobileVisibilityCommand(long id, bool available, int? notIfOlderThan)
        {
            Id = id;
            Available = available;
            NotIfOlderThan = notIfOlderThan;
        }
    }

    internal class ChangeShippingMobileVisibilityCommandHandler : IRequestHandler<ChangeShippingMobileVisibilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ChangeShippingMobileVisibilityCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

		public async Task<Unit> Handle(ChangeShippingMobileVisibilityCommand request, CancellationToken cancellationToken)
        {
			using (var worker = _factory.Create(inTransaction: true))
			{
				var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // The check runs even when Available is false. It looks for waiting standard
                // documents planned both before today plus NotIfOlderThan days and before this
                // document's planned date, excluding documents with the same number. For example,
                // with 2 days, any such document planned earlier than both today + 2 and this
                // document's date blocks the change.
                if (request.NotIfOlderThan.HasValue)
                {
                    var documents = worker.Session.Query<ShippingDocument>().Where(
                        x => x.DocumentStatus == DocumentStatus.Wait
                        && x.DocumentType == ShippingDocumentType.Standard
                        && x.PlannedDate < System.DateTime.Now.Date.AddDays(request.NotIfOlderThan.Value)
                        && x.PlannedDate < document.PlannedDate
                        && x.Number != document.Number);

                    if(documents.Any())
                    {
                        // The message lists at most 30 blocking numbers, oldest planned first, and
                        // always ends with " ...".
                        throw new WmsException(ErrorMessages.TheDocumentCouldNotBeStarted + " " + document.Number + ".\r\n" + ErrorMessages.ThereAreOlderDocumentsWithNumbers + " " +
                            string.Join(" ", documents.OrderBy(x => x.PlannedDate).Select(x => x.Number).Take(30)) + " ...");
                    }
                }

                document.AvailableOnMobileDevices = request.Available;
                // The date is set only when none is stored yet, so switching availability off and
                // on again keeps the first date.
                if (request.Available)
                {
                    if (!document.AvailableOnMobileDevicesDate.HasValue)
                    {
                        document.AvailableOnMobileDevicesDate = DateTime.Now;
                    }
                }

				await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

				worker.Complete();
            }

            return Unit.Value;
        }
	}
}
