/*
 * Computes, without storing anything, which materials would be visible for a proposed set of
 * visible and forbidden materials and groups. The result is built in four ordered passes: the
 * explicit visible materials, then the materials of visible groups, then minus the materials of
 * forbidden groups, then minus the explicit forbidden materials. Because both removals come after
 * all additions, a forbidden entry overrides a visible one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Logic.DtoMappings.Materials;

namespace ZalmeMex.Logic.Queries.Users
{
    public class PreviewEffectiveVisibleMaterialsQuery : UserRequest<ICollection<MaterialDto>>
    {
        public PreviewEffectiveVisibleMaterialsQuery(
            ICollection<MaterialDto> visibleMaterials,
            ICollection<MaterialDto> forbiddenMaterials,
            ICollection<MaterialGroupDto> visibleGroups,
            ICollection<MaterialGroupDto> forbiddenGroups
        )
        {
            VisibleMaterials = visibleMaterials;
            ForbiddenMaterials = forbiddenMaterials;
            VisibleGroups = visibleGroups;
            ForbiddenGroups = forbiddenGroups;
        }

        public ICollection<MaterialDto> VisibleMaterials { get; set; }
        public ICollection<MaterialDto> ForbiddenMaterials { get; set; }
        public ICollection<MaterialGroupDto> VisibleGroups { get; set; }
        public ICollection<MaterialGroupDto> ForbiddenGroups { get; set; }
    }

    public class PreviewEffectiveVisibleMaterialsQueryHandler : IRequestHandler<PreviewEffectiveVisibleMaterialsQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;

        public PreviewEffectiveVisibleMaterialsQueryHandler(
            UnitOfWorkFactory factory,
            MaterialRepository materialRepository
        )
        {
            _factory = factory;
            _materialRepository = materialRepository;
        }

        public async Task<ICollection<MaterialDto>> Handle(PreviewEffectiveVisibleMaterialsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Worked example: visible materials {A}, one visible group with A and B, one
                // forbidden group with B, and no forbidden materials. The result goes from [A] to
                // [A, B] and back to [A].
                var result = new List<MaterialDto>();
                result.AddRange(
                    request.VisibleMaterials
                        .Select(x => x.Clone())
                        .ToList());

                // The request's group Ids become the filter's Groups, and PageSize = int.MaxValue
                // keeps paging from cutting the list short.
                var visibleMaterials = await _materialRepository.FindAllAsync(
                    new MaterialFilterDto
                    {
                        FetchAll = false,
                        FetchTaxRate = true,
                        IncludeAllGroups = false,
                        Groups = request.VisibleGroups.Select(x => x.Id).ToList(),
                        PageSize = int.MaxValue
                    },
                    cancellationToken);


                foreach (var visibleMaterial in visibleMaterials)
                {
                    var materialDto = MaterialMapper.MapToDto(
                        visibleMaterial,
                        new MaterialFilterDto
                        {
                            FetchAll = false,
                            FetchTaxRate = true
                        });

                    // List.Contains uses MaterialDto.Equals, so a freshly mapped DTO is skipped as
                    // a duplicate only when that equality matches it to an entry already in the
                    // list.
                    if (!result.Contains(materialDto))
                    {
                        result.Add(materialDto);
                    }
                }

                var forbiddenMaterials = await _materialRepository.FindAllAsync(
                   new MaterialFilterDto
                   {
                       FetchAll = false,
                       FetchTaxRate = true,
                       IncludeAllGroups = false,
                       Groups = request.ForbiddenGroups.Select(x => x.Id).ToList(),
                       PageSize = int.MaxValue
                   },
                   cancellationToken);


                // Materials of forbidden groups are removed only after all visible ones are added,
                // so a group ban removes a material even when it was explicitly listed as visible.
                foreach (var forbiddenMaterial in forbiddenMaterials)
                {
                    var materialDto = MaterialMapper.MapToDto(
                        forbiddenMaterial,
                        new MaterialFilterDto
                        {
                            FetchAll = false,
                            FetchTaxRate = true
                        });

                    if (result.Contains(materialDto))
                    {
                        result.Remove(materialDto);
                    }
                }

                // Explicitly forbidden materials are handled last and are matched against the
                // result with the same MaterialDto equality as the passes above.
                foreach (var forbiddenMaterial in request.ForbiddenMaterials)
                {
                    if (result.Contains(forbiddenMaterial))
                    {
                        result.Remove(forbiddenMaterial);
                    }
                }

                return result;
            }
        }
    }
}
