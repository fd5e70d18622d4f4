/*
 * Looks up one mix unit, by reference when one is given and otherwise by id, and returns it as a
 * DTO. Inside one unit of work, the handler loads the entity and returns null when nothing comes
 * back. It throws a WmsException when the unit is flagged removed. Otherwise it maps the unit with
 * an empty MixUnitFilterDto.
 */
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using System.Threading;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Queries.MixUnits
{
    public class MixUnitQuery : UserRequest<MixUnitDto>
    {
        /// <summary>
        /// Used only when Reference is null or empty.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// A non-empty reference takes priority, and Id is then ignored entirely.
        /// </summary>
        public string Reference { get; set; }

        public MixUnitQuery(long id, string reference)
        {
            Id = id;
            Reference = reference;
        }
    }

    internal class MixUnitQueryHandler : IRequestHandler<MixUnitQuery, MixUnitDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MixUnitRepository _mixUnitRepository;

        public MixUnitQueryHandler(UnitOfWorkFactory factory, MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<MixUnitDto> Handle(MixUnitQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                MixUnit mixUnit;
                // A query with Id 12 and a null reference goes to GetAsync(12). The same Id with a
                // non-empty reference goes to the reference lookup, and 12 is never read.
                if (string.IsNullOrEmpty(request.Reference))
                {
                    mixUnit = await _mixUnitRepository.GetAsync(request.Id, cancellationToken);
                }
                else
                {
                    mixUnit = await _mixUnitRepository.FindByReferenceOrFailAsync(request.Reference, true);
                }

                // A null from either lookup is passed to the caller as a null DTO, without
                // mapping.
                if (mixUnit == null)
                {
                    return null;
                }

                // A removed unit is reported as an error instead of being returned. The requested
                // reference is the argument for the message.
                if (mixUnit.Removed)
                {
                    throw new WmsException(ErrorMessages.AmixUnitWithCode0HasBeenRemoved, request.Reference);
                }

                // Mapped with a new, empty filter, because the query itself carries no filter
                // settings.
                return MixUnitMapper.MapToDto(mixUnit, new MixUnitFilterDto());
            }
        }
    }
}
