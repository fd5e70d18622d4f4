/*
 * Carries the material id and a MaterialDto whose SideProducts list becomes the complete set of
 * side products for that material.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    /// <summary>
    /// MaterialId picks the product; from the DTO only SideProducts is read.
    /// </summary>
    public class SaveMaterialSideProductsCommand : UserRequest<Unit>
    {
        public long MaterialId { get; set; }

        public MaterialDto MaterialDto { get; set; }

        public SaveMaterialSideProductsCommand(long materialId, MaterialDto materialDto)
        {
            MaterialId = materialId;
            MaterialDto = materialDto;
        }
    }
}
