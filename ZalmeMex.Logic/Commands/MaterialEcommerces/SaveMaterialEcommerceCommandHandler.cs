/*
 * Saves a MaterialEcommerce from its DTO and answers with its Id. A DTO Id of 0 counts as new: a
 * read-only unit of work first looks for a stored record with the same EcommerceNumber and throws
 * WmsException if one is found. The DTO is then mapped to a domain object and passed to
 * SaveOrUpdateAsync in a second, writable unit of work.
 */
using MediatR;
using NHibernate.Linq;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialEcommerces
{
    class SaveMaterialEcommerceCommandHandler : IRequestHandler<SaveMaterialEcommerceCommand, long>
    {
        readonly UnitOfWorkFactory _factory;

        public SaveMaterialEcommerceCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<long> Handle(SaveMaterialEcommerceCommand request, CancellationToken cancellationToken)
        {

            // Duplicate numbers are checked only for new records. An update, with an Id other than
            // 0, may carry any EcommerceNumber.
            if (request.MaterialEcommerce.Id == 0)
            {
                using (var work = _factory.Create(readOnly: true))
                {
                    if (work.Session.Query<DataModel.Materials.MaterialEcommerce>().FirstOrDefault(x => x.EcommerceNumber == request.MaterialEcommerce.EcommerceNumber) != null)
                    {
                        throw new WmsException(ErrorMessages.TheOfferWithTheGivenNumberAlreadyExists);
                    }
                }
            }

            var materialEcommerce = MaterialEcommerceMapper.MapToDomain(request.MaterialEcommerce);
            using (var worker = _factory.Create())
            {
                await worker.Session.SaveOrUpdateAsync(materialEcommerce, cancellationToken);
                worker.Complete();
            }
            // Read after the writable unit of work is disposed, from the object that
            // SaveOrUpdateAsync was given.
            return materialEcommerce.Id;
        }
    }
}
