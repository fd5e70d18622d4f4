/*
 * Reads and saves the settings of each supported carrier integration under courier-configs, one
 * path segment per carrier. Each carrier region pairs a GET that sends that carrier's config query
 * with a PUT that sends a save command carrying the body DTO, both through the base class's
 * HandleMediatorRequest. The Polish Post and Geis regions add lookup endpoints that return a list
 * of strings or string maps.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Courier.Dhl;
using ZalmeMex.Logic.Commands.Courier.Dpd;
using ZalmeMex.Logic.Commands.Courier.Geis;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Commands.Courier.Gls;
using ZalmeMex.Logic.Commands.Courier.Inpost;
using ZalmeMex.Logic.Commands.Courier.Torritor;
using ZalmeMex.Logic.Commands.Courier.Suus;
using ZalmeMex.Logic.Commands.Courier.Ups;
using ZalmeMex.Logic.Commands.Courier.PolishPost;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("courier-configs")]
    public class CourierConfigController : ControllerBase
    {
        #region Constructors

        public CourierConfigController(IMediator mediator) : base(mediator) { }

        #endregion

        #region Methods

        #region TORRITOR

        /// <summary>
        /// GET and PUT share the torritor path and are split only by HTTP verb; every carrier below
        /// follows the same pattern.
        /// </summary>
        [HttpGet("torritor")]
        public Task<ActionResult<TorritorConfigDto>> Torritor()
        {
            return HandleMediatorRequest(new TorritorConfigQuery());
        }

        /// <summary>
        /// The save commands yield MediatR's Unit, meaning no value.
        /// </summary>
        [HttpPut("torritor")]
        public Task<ActionResult<Unit>> UpdateTorritor([FromBody] TorritorConfigDto config)
        {
            return HandleMediatorRequest(new SaveTorritorConfigCommand(config));
        }

        #endregion

        #region GEL

        /// <summary>
        /// Gel and Suus follow Torritor exactly; only the DTO and request types differ.
        /// </summary>
        [HttpGet("gel")]
        public Task<ActionResult<GelConfigDto>> Gel()
        {
            return HandleMediatorRequest(new GelConfigQuery());
        }

        [HttpPut("gel")]
        public Task<ActionResult<Unit>> UpdateGel([FromBody] GelConfigDto config)
        {
            return HandleMediatorRequest(new SaveGelConfigCommand(config));
        }

        #endregion

        #region SUUS

        [HttpGet("suus")]
        public Task<ActionResult<SuusConfigDto>> Suus()
        {
            return HandleMediatorRequest(new SuusConfigQuery());
        }

        [HttpPut("suus")]
        public Task<ActionResult<Unit>> UpdateSuus([FromBody] SuusConfigDto config)
        {
            return HandleMediatorRequest(new SaveSuusConfigCommand(config));
        }

        #endregion

        #region DHL

        [HttpGet("dhl")]
        public Task<ActionResult<DhlConfigDto>> Dhl()
        {
            return HandleMediatorRequest(new DhlConfigQuery());
        }

        [HttpPut("dhl")]
        public Task<ActionResult<Unit>> UpdateDhl([FromBody] DhlConfigDto config)
        {
            return HandleMediatorRequest(new SaveDhlConfigCommand(config));
        }
        

        #endregion

        #region POLISH POST

        [HttpGet("polish-post")]
        public Task<ActionResult<PolishPostConfigDto>> PolishPost()
        {
            return HandleMediatorRequest(new PolishPostConfigQuery());
        }
        
        /// <summary>
        /// Returns a list of strings from a query built from a PolishPostConfigDto taken from the
        /// request. This parameter has no binding-source attribute, while the PUT below reads the
        /// same DTO type from the body.
        /// </summary>
        [HttpGet("polish-post/office")]
        public Task<ActionResult<IList<string>>> PolishPostOffice(PolishPostConfigDto config)
        {
            return HandleMediatorRequest(new PolishPostDispatchOfficeQuery(config));
        }

        [HttpPut("polish-post")]
        public Task<ActionResult<Unit>> UpdatePolishPost([FromBody] PolishPostConfigDto config)
        {
            return HandleMediatorRequest(new SavePolishPostConfigCommand(config));
        }

        #endregion

        #region INPOST

        [HttpGet("inpost")]
        public Task<ActionResult<InPostConfigDto>> InPost()
        {
            // The query and command types are spelled Inpost, while the DTO and actions use
            // InPost. These are separate type names, so search for both spellings when changing
            // this carrier.
            return HandleMediatorRequest(new InpostConfigQuery());
        }

        [HttpPut("inpost")]
        public Task<ActionResult<Unit>> UpdateInPost([FromBody] InPostConfigDto config)
        {
            return HandleMediatorRequest(new SaveInpostConfigCommand(config));
        }

        #endregion

        #region GEIS
        
        [HttpGet("geis")]
        public Task<ActionResult<GeisConfigDto>> Geis()
        {
            return HandleMediatorRequest(new GeisConfigQuery());
        }
        
        [HttpPut("geis")]
        public Task<ActionResult<Unit>> UpdateGeis([FromBody] GeisConfigDto config)
        {
            return HandleMediatorRequest(new SaveGeisConfigCommand(config));
        }

        /// <summary>
        /// Returns a string-to-string dictionary built by a query from a GeisConfigDto taken from
        /// the request; the parameter has no binding-source attribute.
        /// </summary>
        [HttpGet("geis/wrap")]
        public Task<ActionResult<Dictionary<string, string>>> GeisWrapList(
            GeisConfigDto config)
        {
            return HandleMediatorRequest(new GeisDownloadWrapListQuery(config));
        }

        /// <summary>
        /// Both arguments are bound without attributes. The route has no placeholder for
        /// countryIsoCode, so that simple string must come from other request values such as the
        /// query string.
        /// </summary>
        [HttpGet("geis/additional-services")]
        public Task<ActionResult<Dictionary<string, string>>> GeisAdditionalServices(GeisService service,
         string countryIsoCode)
        {
            return HandleMediatorRequest(new GeisDownloadAdditionalServicesQuery(service, countryIsoCode));
        }

        #endregion

        #region GLS

        /// <summary>
        /// GLS, DPD and UPS follow the same get/save pair and add no extra endpoints.
        /// </summary>
        [HttpGet("gls")]
        public Task<ActionResult<GlsConfigDto>> Gls()
        {
            return HandleMediatorRequest(new GlsConfigQuery());
        }

        [HttpPut("gls")]
        public Task<ActionResult<Unit>> UpdateGls([FromBody] GlsConfigDto config)
        {
            return HandleMediatorRequest(new SaveGlsConfigCommand(config));
        }

        #endregion

        #region DPD

        [HttpGet("dpd")]
        public Task<ActionResult<DpdConfigDto>> Dpd()
        {
            return HandleMediatorRequest(new DpdConfigQuery());
        }

        [HttpPut("dpd")]
        public Task<ActionResult<Unit>> UpdateDpd([FromBody] DpdConfigDto config)
        {
            return HandleMediatorRequest(new SaveDpdConfigCommand(config));
        }
        
        #endregion

        #region UPS 

        [HttpGet("ups")]
        public Task<ActionResult<UpsConfigDto>> Ups()
        {
            return HandleMediatorRequest(new UpsConfigQuery());
        }

        [HttpPut("ups")]
        public Task<ActionResult<Unit>> UpdateUps([FromBody] UpsConfigDto config)
        {
            return HandleMediatorRequest(new SaveUpsConfigCommand(config));
        }

        #endregion
        #endregion
    }
}
