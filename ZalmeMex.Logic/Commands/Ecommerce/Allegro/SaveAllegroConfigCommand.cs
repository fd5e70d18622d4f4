/*
 * Mediator request carrying one Allegro config. Its Name keys the Ecommerce JSON setting that the
 * handler creates or overwrites.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    /// <summary>
    ///     Update Allegro configuration json for macro
    /// </summary>
    public class SaveAllegroConfigCommand : UserRequest<Unit>
    {
        public SaveAllegroConfigCommand(AllegroConfigDto config)
        {
            Config = config;
        }

        public AllegroConfigDto Config { get; set; }
    }
}
