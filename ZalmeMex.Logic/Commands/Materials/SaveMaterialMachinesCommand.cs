/*
 * Carries the input for replacing a material's machine assignments: the material id and a
 * MaterialDto from which the handler reads the on-machines flag, the total time and the machine
 * list.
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
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    /// <summary>
    /// MaterialId chooses the material to change; the DTO supplies only the machine data.
    /// </summary>
    public class SaveMaterialMachinesCommand : UserRequest<Unit>
    {
        public long MaterialId { get; set; }

        public MaterialDto MaterialDto { get; set; }

        public SaveMaterialMachinesCommand(long materialId, MaterialDto materialDto)
        {
            MaterialId = materialId;
            MaterialDto = materialDto;
        }
    }
}
