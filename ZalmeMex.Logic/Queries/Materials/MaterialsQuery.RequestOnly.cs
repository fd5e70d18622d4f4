/*
 * Mediator request carrying a MaterialFilterDto and answered with a ListDto of MaterialDto; the
 * filter is fixed at construction.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{

    public class MaterialsQuery : UserRequest<ListDto<MaterialDto>>
    {
        public MaterialFilterDto Filter { get; }

        public MaterialsQuery(MaterialFilterDto filter)
        {
            Filter = filter;
        }
    }
}
