/*
 * Looks up one material by a text value and returns it as a MaterialDto, optionally with its
 * warehouse quantity. Handle tries the main Filter value and then each FilterList entry in order,
 * stopping at the first value that resolves. SingleReferenceQuery resolves one value by trying, in
 * order, a recipient-specific reference, the internal reference, the external reference and the
 * EAN, each gated by a flag on the filter. MapReturn builds the DTO. All lookups share one unit of
 * work, and a miss ends in an exception or in null, depending on ThrowException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    public class MaterialQuery : UserRequest<MaterialDto>
    {
        public SingleMaterialFilterDto FilterDto { get; set; }

        public MaterialQuery(SingleMaterialFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    internal class MaterialQueryHandler : IRequestHandler<MaterialQuery, MaterialDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipientReferenceRepository _materialRecipientReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public MaterialQueryHandler(UnitOfWorkFactory factory, 
            MaterialRecipientReferenceRepository materialRecipientReferenceRepository,
            MaterialRepository materialRepository, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _materialRecipientReferenceRepository = materialRecipientReferenceRepository;
            _materialRepository = materialRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<MaterialDto> Handle(MaterialQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // An empty or null Filter is skipped rather than searched, and FilterList is still
                // walked afterwards.
                if (!string.IsNullOrEmpty(request.FilterDto.Filter))
                {
                    var returnValue = await SingleReferenceQuery(request.FilterDto, request.FilterDto.Filter, cancellationToken);
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                foreach (var filter in request.FilterDto.FilterList)
                {
                    var returnValue = await SingleReferenceQuery(request.FilterDto, filter, cancellationToken);
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
            }

            // Reached only when no value resolved, after the unit of work has been disposed. The
            // error message is formatted with the main Filter value. Without ThrowException, the
            // caller gets null.
            if (request.FilterDto.ThrowException)
            {
                throw new WmsException(ErrorMessages.MaterialWithReference0DoesNotExist, request.FilterDto.Filter);
            }

            return null;
        }

        /// <summary>
        /// Returns the first hit for filterValue, or null. Example: with RecipientId unset,
        /// SearchReference false and SearchEan true, only FindByEanAsync runs. With RecipientId set
        /// and a matching recipient reference, no material-table lookup runs at all.
        /// </summary>
        private async Task<MaterialDto> SingleReferenceQuery(SingleMaterialFilterDto filter, string filterValue, CancellationToken cancellationToken)
        {
            DataModel.Materials.Material material = null;
            if (filter.RecipientId.HasValue)
            {
                // The references are requested with IncludeAllRecipients false and only this
                // recipient in the list. The exact match is then picked in memory with string
                // equality, which is case-sensitive.
                var materialRecipientReference = (await _materialRecipientReferenceRepository.FindAllAsync(new MaterialRecipientReferenceFilterDto
                {
                    IncludeAllRecipients = false,
                    Recipients = new List<long>{ filter.RecipientId.Value }
                }, cancellationToken)).FirstOrDefault(x => x.Reference == filterValue);

                material = materialRecipientReference?.Material;
            }

            if (material != null)
            {
                return MapReturn(material, filter);
            }

            // Each later lookup runs only if every earlier one found nothing, since a hit returns
            // immediately.
            if (filter.SearchReference)
            {
                material = await _materialRepository.FindByReferenceAsync(filterValue);
            }
            
            if (material != null)
            {
                return MapReturn(material, filter);
            }
            
            if (filter.SearchExternalReference)
            {
                material = await _materialRepository.FindByExternalReferenceAsync(filterValue);
            }
            
            if (material != null)
            {
                return MapReturn(material, filter);
            }

            if (filter.SearchEan)
            {
                material = await _materialRepository.FindByEanAsync(filterValue);
            }

            if (material != null)
            {
                return MapReturn(material, filter);
            }

            return null;
        }

        /// <summary>
        /// FetchAll asks the mapper for a full DTO, whatever the caller's filter says. The quantity
        /// sum is a synchronous repository call made only when IncludeQuantity is set; otherwise
        /// QuantityInWarehouse keeps whatever value the mapper gave it.
        /// </summary>
        private MaterialDto MapReturn(DataModel.Materials.Material material, SingleMaterialFilterDto filter)
        {
            var result = MaterialMapper.MapToDto(material, new MaterialFilterDto
            {
                FetchAll = true
            });

            if (filter.IncludeQuantity)
            {
                result.QuantityInWarehouse = _logisticUnitRepository.SumByMaterial(material);
            }

            return result;
        }
    }
}
