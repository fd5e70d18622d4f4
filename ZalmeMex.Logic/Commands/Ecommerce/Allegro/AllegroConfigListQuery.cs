/*
 * A parameterless user request answered with a list of Allegro configuration DTOs.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroConfigListQuery : UserRequest<IList<AllegroConfigDto>>
    {
    }
}
