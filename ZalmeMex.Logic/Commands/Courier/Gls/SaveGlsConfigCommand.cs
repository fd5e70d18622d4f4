/*
 * Request carrying a GlsConfigDto to store as the courier configuration; its handler returns Unit.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
	using MediatR;

	public class SaveGlsConfigCommand : UserRequest<Unit>
	{
		public SaveGlsConfigCommand(GlsConfigDto glsConfig)
		{
			GlsConfig = glsConfig;
		}

		public GlsConfigDto GlsConfig { get; set; }
    }
}
