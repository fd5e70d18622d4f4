/*
 * Exposes HTTP endpoints under e-commerce for couriers, payment methods and per-platform
 * connection settings (PrestaShop, Allegro, Shoplo, Magento v1 and v2, Shoper, Baselinker). Nearly
 * every action wraps its input in a MediatR query or command and passes it to the base class
 * helper HandleMediatorRequest, so the controller holds no state or logic of its own. The courier
 * and payment updates go through HandleCustomRequest instead, with a lambda that copies the route
 * id into the body before sending. The two Shoplo lookups build a ShoploClient directly rather
 * than going through the mediator. Each platform follows the same pattern: GET lists the saved
 * configs, PUT saves them as a whole list, and further actions pass a single config DTO to a
 * download, authenticate or import command.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Logic.Commands.Ecommerce.Courier;
using ZalmeMex.Logic.Commands.Ecommerce.Payment;
using ZalmeMex.Logic.Commands.Ecommerce.PrestaShop;
using ZalmeMex.Logic.Commands.Ecommerce.Allegro;
using ZalmeMex.Logic.Commands.Ecommerce.Shoplo;
using ZalmeMex.Logic.Commands.Ecommerce.Baselinker;
using ZalmeMex.Logic.Commands.Ecommerce.Magento;
using ZalmeMex.Logic.Commands.Ecommerce.Shoper;
using ZalmeMex.Logic.Queries.Ecommerce;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Helpers.Ecommerce;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Route prefix for the whole controller; each action template is appended to it, so
    /// HttpGet("courier") answers GET e-commerce/courier.
    /// </summary>
    [Route("e-commerce")]
    public class EcommerceController : ControllerBase
    {
        /// <summary>
        /// The mediator goes to the base class, which exposes it as Mediator; the update lambdas
        /// below call it directly.
        /// </summary>
        public EcommerceController(IMediator mediator) : base(mediator)
        {
        }

        #region couriers

        /// <summary>
        /// The filter has no binding attribute, unlike the [FromBody] DTOs of the write actions,
        /// and is forwarded unchanged inside EcommerceCourierQuery.
        /// </summary>
        [HttpGet("courier")]
        public Task<ActionResult<ListDto<EcommerceCourierDto>>> Couriers(EcommerceCourierFilterDto filter)
        {
            return HandleMediatorRequest(new EcommerceCourierQuery(filter));
        }
        
        /// <summary>
        /// The response type is long, the value the create command produces.
        /// </summary>
        [HttpPost("courier")]
        public Task<ActionResult<long>> CreateCourier([FromBody] EcommerceCourierDto courier)
        {
            return HandleMediatorRequest(new CreateEcommerceCourierCommand(courier));
        }
        
        /// <summary>
        /// The {id:long} constraint means a non-numeric segment such as courier/abc matches no
        /// route and never reaches this action.
        /// </summary>
        [HttpPut("courier/{id:long}")]
        public Task<ActionResult<Unit>> UpdateCourier(long id, [FromBody] EcommerceCourierDto courier)
        {
            return HandleCustomRequest(()=>
            {
                // The route id overwrites any Id in the body, so PUT courier/7 updates courier 7
                // even if the body says Id 3. Because the assignment sits inside the lambda, it
                // runs only when HandleCustomRequest invokes it.
                courier.Id = id;
                return Mediator.Send(new UpdateEcommerceCourierCommand(courier));
            });
        }
        
        [HttpDelete("courier/{id:long}")]
        public Task<ActionResult<Unit>> DeleteCourier(long id)
        {
            return HandleMediatorRequest(new DeleteEcommerceCourierCommand(id));
        }

        #endregion

        #region payments

        /// <summary>
        /// This segment is plural (payments), while couriers use the singular courier, so clients
        /// must use each spelling as written.
        /// </summary>
        [HttpGet("payments")]
        public Task<ActionResult<ListDto<EcommercePaymentDto>>> Payments(EcommercePaymentFilterDto filter)
        {
            return HandleMediatorRequest(new EcommercePaymentsQuery(filter));
        }

        [HttpPost("payments")]
        public Task<ActionResult<long>> CreatePayment([FromBody] EcommercePaymentDto payment)
        {
            return HandleMediatorRequest(new CreateEcommercePaymentCommand(payment));
        }
        
        [HttpPut("payments/{id:long}")]
        public Task<ActionResult<Unit>> UpdatePayment(long id, [FromBody] EcommercePaymentDto payment)
        {
            return HandleCustomRequest(()=>
            {
                // The same overwrite as in UpdateCourier applies here: the route id wins over the
                // body's Id.
                payment.Id = id;
                return Mediator.Send(new UpdateEcommercePaymentCommand(payment));
            });
        }
        
        [HttpDelete("payments/{id:long}")]
        public Task<ActionResult<Unit>> DeletePayment(long id)
        {
            return HandleMediatorRequest(new DeleteEcommercePaymentCommand(id));
        }
        
        #endregion

        #region prestashop

        /// <summary>
        /// Takes no filter and returns all saved PrestaShop configurations as one list.
        /// </summary>
        [HttpGet("prestashop")]
        public Task<ActionResult<IList<PrestaShopConfigDto>>> PrestaShopConfigs()
        {
            return HandleMediatorRequest(new PrestaShopConfigListQuery());
        }

        /// <summary>
        /// The whole list arrives in one body and goes to the save command as a single unit, not
        /// item by item.
        /// </summary>
        [HttpPut("prestashop")]
        public Task<ActionResult<Unit>> UpdatePrestaShopConfig(
            [FromBody] IList<PrestaShopConfigDto> configList)
        {
            return HandleMediatorRequest(new SavePrestaShopConfigListCommand(configList));
        }
        
        /// <summary>
        /// The config comes in with the request rather than as the id of a saved one, and it is
        /// handed straight to the download command.
        /// </summary>
        [HttpGet("prestashop/status")]
        public Task<ActionResult<IList<PrestaShopStatus>>> PrestaShopStatuses(PrestaShopConfigDto config)
        {
            return HandleMediatorRequest(new PrestaShopDownloadStatusesCommand(config));
        }

        /// <summary>
        /// This follows the same pattern as the status download, but sends the shipping download
        /// command.
        /// </summary>
        [HttpGet("prestashop/shippings")]
        public Task<ActionResult<IList<PrestaShopShippings>>> PrestaShopShippings(PrestaShopConfigDto config)
        {
            return HandleMediatorRequest(new PrestaShopDownloadShippingsCommand(config));
        }

        #endregion

        #region allegro

        [HttpGet("allegro")]
        public Task<ActionResult<IList<AllegroConfigDto>>> AllegroConfigs()
        {
            return HandleMediatorRequest(new AllegroConfigListQuery());
        }

        [HttpPut("allegro")]
        public Task<ActionResult<Unit>> UpdateAllegroConfig(
            [FromBody] IList<AllegroConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveAllegroConfigListCommand(configList));
        }

        /// <summary>
        /// A POST with no body: the command takes no arguments and its result is an
        /// AllegroConfigAuthorizationDto.
        /// </summary>
        [HttpPost("allegro/auth")]
        public Task<ActionResult<AllegroConfigAuthorizationDto>> AllegroAuthenticate()
        {
            return HandleMediatorRequest(new AllegroAuthenticateCommand());
        }
        
        /// <summary>
        /// The PUT variant sends an AllegroConfigAuthorizationDto in the body and gets the same DTO
        /// type back.
        /// </summary>
        [HttpPut("allegro/auth")]
        public Task<ActionResult<AllegroConfigAuthorizationDto>> AllegroCheckedAuthenticate(
            [FromBody] AllegroConfigAuthorizationDto config)
        {
            return HandleMediatorRequest(new AllegroCheckedAuthenticateCommand(config));
        }

        #endregion
        #region shoplo
        [HttpGet("shoplo")]
        public Task<ActionResult<IList<ShoploConfigDto>>> ShoploConfigs()
        {
            return HandleMediatorRequest(new ShoploConfigListQuery());
        }

        [HttpPut("shoplo")]
        public Task<ActionResult<Unit>> UpdateShoploConfig(
            [FromBody] IList<ShoploConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveShoploConfigListCommand(configList));
        }

        [HttpGet("shoplo/info")]
        public Task<ActionResult<string>> ShoploInfo(ShoploConfigDto config)
        {
            return HandleCustomRequest(() =>
            {
                // Unlike the rest of the controller, this calls ShoploClient without the mediator.
                // Its Shop() result goes through ToString(), so the lambda returns a plain string
                // rather than the Task from Mediator.Send used in the update lambdas.
                var result = new ShoploClient(config).Shop();
                return result.ToString();
            });
        }
        [HttpGet("shoplo/status")]
        public Task<ActionResult<string>> ShoploStatuses(ShoploConfigDto config)
        {
            return HandleCustomRequest(() =>
            {
                // Same as ShoploInfo, but it calls Statuses() on a fresh client built from the
                // request's config.
                var result = new ShoploClient(config).Statuses();
                return result.ToString();
            });
        }

        #endregion

        #region magento

        [HttpGet("magento-v1")]
        public Task<ActionResult<IList<MagentoV1ConfigDto>>> MagentoV1Configs()
        {
            return HandleMediatorRequest(new MagentoV1ConfigListQuery());
        }

        [HttpPut("magento-v1")]
        public Task<ActionResult<Unit>> UpdateMagentoV1Config(
            [FromBody] IList<MagentoV1ConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveMagentoV1ConfigListCommand(configList));
        }

        /// <summary>
        /// The segment is written test-Connect, unlike test-connect for v2. ASP.NET Core route
        /// matching ignores case by default, so both spellings reach this action.
        /// </summary>
        [HttpGet("magento-v1/test-Connect")]
        public Task<ActionResult<string>> MagentoV1Test(MagentoV1ConfigDto config)
        {
            // The response is typed as string, the value the authenticate command produces.
            return HandleMediatorRequest(new MagentoV1AuthenticateCommand(config));
        }
        #endregion

        #region magento

        [HttpGet("magento-v2")]
        public Task<ActionResult<IList<MagentoV2ConfigDto>>> MagentoV2Configs()
        {
            return HandleMediatorRequest(new MagentoV2ConfigListQuery());
        }

        [HttpPut("magento-v2")]
        public Task<ActionResult<Unit>> UpdateMagentoV2Config(
            [FromBody] IList<MagentoV2ConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveMagentoV2ConfigListCommand(configList));
        }

        [HttpGet("magento-v2/test-connect")]
        public Task<ActionResult<string>> MagentoV2Test(MagentoV2ConfigDto config)
        {
            return HandleMediatorRequest(new MagentoV2AuthenticateCommand(config));
        }
        #endregion
        #region shoper
        [HttpGet("shoper")]
        public Task<ActionResult<IList<ShoperConfigDto>>> Shopers()
        {
            return HandleMediatorRequest(new ShoperConfigListQuery());
        }
        [HttpPut("shoper")]
        public Task<ActionResult<Unit>> UpdateShoper(
            [FromBody] IList<ShoperConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveShoperConfigListCommand(configList));
        }
        /// <summary>
        /// The Shoper download endpoints all return string, not a typed list as the PrestaShop and
        /// Baselinker downloads do.
        /// </summary>
        [HttpGet("shoper/payment")]
        public Task<ActionResult<string>> ShoperPayments(ShoperConfigDto config)
        {
            return HandleMediatorRequest(new ShoperDownloadPaymentsCommand(config));
        }
        [HttpGet("shoper/status")]
        public Task<ActionResult<string>> ShoperStatuses(ShoperConfigDto config)
        {
            return HandleMediatorRequest(new ShoperDownloadStatusesCommand(config));
        }

        [HttpGet("shoper/delivery-type")]
        public Task<ActionResult<string>>ShoperDeliverTypes(ShoperConfigDto config)
        {
            // The command name is used as declared; it takes the config from the request like the
            // other Shoper downloads.
            return HandleMediatorRequest(new ShoperDownloadDelieryTypesCommand(config));
        }

        [HttpGet("shoper/test-connect")]
        public Task<ActionResult<string>>ShoperTest(ShoperConfigDto config)
        {
            return HandleMediatorRequest(new ShoperAuthenticateCommand(config));
        }

        /// <summary>
        /// A POST with the config in the body. This command is built with an object initializer
        /// setting Config, not a constructor argument.
        /// </summary>
        [HttpPost("shoper/import-logistic-units")]
        public Task<ActionResult<Unit>> ShoperImportLogisticUnit([FromBody] ShoperConfigDto config)
        {
            return HandleMediatorRequest(new ShoperImportLogisticUnitResourcesCommand {Config = config});
        }

        [HttpPost("shoper/import-materials")]
        public Task<ActionResult<Unit>> ShoperImportMaterials([FromBody] ShoperConfigDto config)
        {
            // The route says import-materials but the command sent is
            // ShoperDownloadMaterialsCommand; like the other import action, it returns Unit.
            return HandleMediatorRequest(new ShoperDownloadMaterialsCommand{Config = config});
        }
        #endregion

        #region baselinker

        [HttpGet("baselinker")]
        public Task<ActionResult<IList<BaselinkerConfigDto>>> BaselinkerConfigs()
        {
            return HandleMediatorRequest(new BaselinkerConfigListQuery());
        }

        [HttpPut("baselinker")]
        public Task<ActionResult<Unit>> UpdateBaselinkerConfig(
            [FromBody] IList<BaselinkerConfigDto> configList)
        {
            return HandleMediatorRequest(new SaveBaselinkerConfigListCommand(configList));
        }

        /// <summary>
        /// Returns a typed list of BaselinkerStatus, matching the PrestaShop status download rather
        /// than the string-typed Shoper ones.
        /// </summary>
        [HttpGet("baselinker/status")]
        public Task<ActionResult<IList<BaselinkerStatus>>> BaselinkerStatuses(BaselinkerConfigDto config)
        {
            return HandleMediatorRequest(new BaselinkerDownloadStatusesCommand(config));
        }

        #endregion
    }
}
