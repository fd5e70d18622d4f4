using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialPrices
{
    /// <summary>
    ///     Delete material price.
    /// </summary>
    public class DeleteMaterialPriceCommand : UserRequest<Unit>
    {
        /// <summary>
        ///     Create material price deletion command.
        /// </summary>
        /// <param name="id">Material price id</param>
        public DeleteMaterialPriceCommand(long id)
        {
            // The id alone identifies the material price to remove.
            Id = id;
        }

        /// <summary>
        ///     Material price id
        /// </summary>
        public long Id { get; set; }
    }
}
