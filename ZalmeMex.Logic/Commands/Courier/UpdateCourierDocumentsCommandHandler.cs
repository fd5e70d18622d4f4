/*
 * Applies the same planned delivery date, courier type, courier type name and shipping date from
 * one DTO to every courier document listed by id. All documents are loaded and updated through the
 * repository inside a single unit of work, which is completed once after the loop.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier
{
    internal class UpdateCourierDocumentsCommandHandler : IRequestHandler<UpdateCourierDocumentsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdateCourierDocumentsCommandHandler(UnitOfWorkFactory factory,
                                                    CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateCourierDocumentsCommand request,
                                       CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // An empty id list updates nothing but still completes the unit of work; a
                // duplicate id is loaded and written twice with the same values.
                foreach(var id in request.Ids)
                {
                    var document = await _courierDocumentRepository.GetAsync(id, cancellationToken);

                    // Only these four fields are copied from Data.
                    document.PlannedDeliveryDate = request.Data.PlannedDeliveryDate;
                    document.CourierType = request.Data.CourierType;
                    document.CourierTypeName = request.Data.CourierTypeName;
                    document.DatePackageShipping = request.Data.DatePackageShipping;

                    await _courierDocumentRepository.UpdateAsync(document, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
