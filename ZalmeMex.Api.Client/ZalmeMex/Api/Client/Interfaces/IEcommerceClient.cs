/*
 * Declares a Refit interface for the e-commerce endpoints. It covers courier and payment records
 * with list, create, update and delete, plus configuration for PrestaShop, Allegro, Magento v1 and
 * v2, Shoper, Shoplo and Baselinker. Refit generates the HTTP client from the attributes. Each
 * method is therefore one request, and its route, verb and parameter binding come only from its
 * attribute and signature.
 */
#nullable enable
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IEcommerceClient
    {
        /// <summary>
        /// The filter has no attribute on this GET, so Refit flattens it into query parameters. The
        /// matching couriers come back wrapped in a ListDto.
        /// </summary>
        [Get("/e-commerce/courier")]
        Task<ListDto<EcommerceCourierDto>> Couriers(EcommerceCourierFilterDto filter);

        /// <summary>
        /// Returns the new courier's id as a long, which UpdateCourier and DeleteCourier take in
        /// the route.
        /// </summary>
        [Post("/e-commerce/courier")]
        Task<long> CreateCourier([Body] EcommerceCourierDto courier);

        [Put("/e-commerce/courier/{id}")]
        Task UpdateCourier(long id, [Body] EcommerceCourierDto courier);

        [Delete("/e-commerce/courier/{id}")]
        Task DeleteCourier(long id);

        [Get("/e-commerce/payments")]
        Task<ListDto<EcommercePaymentDto>> Payments(EcommercePaymentFilterDto filter);

        /// <summary>
        /// The body parameter keeps the name courier while its type is EcommercePaymentDto. The
        /// call returns the new payment's id.
        /// </summary>
        [Post("/e-commerce/payments")]
        Task<long> CreatePayment([Body] EcommercePaymentDto courier);

        [Put("/e-commerce/payments/{id}")]
        Task UpdatePayment(long id, [Body] EcommercePaymentDto courier);

        [Delete("/e-commerce/payments/{id}")]
        Task DeletePayment(long id);

        /// <summary>
        /// Each platform's configuration is read as a list and sent back as a list by the matching
        /// PUT. The same pair repeats for Allegro, Magento, Shoper, Shoplo and Baselinker.
        /// </summary>
        [Get("/e-commerce/prestashop")]
        Task<IList<PrestaShopConfigDto>> PrestaShopConfigs();

        [Put("/e-commerce/prestashop")]
        Task UpdatePrestaShopConfig([Body] IList<PrestaShopConfigDto> configs);

        /// <summary>
        /// The configuration goes in as query parameters rather than a body, as with every other
        /// GET lookup below that takes a config DTO.
        /// </summary>
        [Get("/e-commerce/prestashop/status")]
        Task<IList<PrestaShopStatus>> PrestaShopStatuses(PrestaShopConfigDto config);

        [Get("/e-commerce/prestashop/shippings")]
        Task<IList<PrestaShopShippings>> PrestaShopShippings(PrestaShopConfigDto config);

        [Get("/e-commerce/allegro")]
        Task<IList<AllegroConfigDto>> AllegroConfigs();

        [Put("/e-commerce/allegro")]
        Task UpdateAllegroConfig([Body] IList<AllegroConfigDto> configs);

        /// <summary>
        /// Takes no input and returns an authorization DTO. AllegroCheckedAuthenticate sends a DTO
        /// of the same type as its body and gets another one back.
        /// </summary>
        [Post("/e-commerce/allegro/auth")]
        Task<AllegroConfigAuthorizationDto> AllegroAuthenticate();

        [Put("/e-commerce/allegro/auth")]
        Task<AllegroConfigAuthorizationDto> AllegroCheckedAuthenticate([Body] AllegroConfigAuthorizationDto config);

        [Get("/e-commerce/magento-v1")]
        Task<IList<MagentoV1ConfigDto>> MagentoV1Configs();

        [Put("/e-commerce/magento-v1")]
        Task UpdateMagentoV1Config([Body] IList<MagentoV1ConfigDto> configs);

        /// <summary>
        /// Returns the connection test result as a plain string rather than a typed DTO.
        /// </summary>
        [Get("/e-commerce/magento-v1/test-connect")]
        Task<string> MagentoV1Test(MagentoV1ConfigDto config);

        [Get("/e-commerce/magento-v2")]
        Task<IList<MagentoV2ConfigDto>> MagentoV2Configs();

        [Put("/e-commerce/magento-v2")]
        Task UpdateMagentoV2Config([Body] IList<MagentoV2ConfigDto> configs);

        [Get("/e-commerce/magento-v2/test-Connect")]
        Task<string> MagentoV2Test(MagentoV2ConfigDto config);

        [Get("/e-commerce/shoper")]
        Task<IList<ShoperConfigDto>> ShoperConfigs();

        [Put("/e-commerce/shoper")]
        Task UpdateShoperConfig([Body] IList<ShoperConfigDto> configs);

        [Get("/e-commerce/shoplo")]
        Task<IList<ShoploConfigDto>> ShoploConfigs();

        [Put("/e-commerce/shoplo")]
        Task UpdateShoploConfig([Body] IList<ShoploConfigDto> configs);

        /// <summary>
        /// The Shoper lookups return the response as a string, not as a typed list.
        /// </summary>
        [Get("/e-commerce/shoper/payment")]
        Task<string> ShoperPayments(ShoperConfigDto config);

        [Get("/e-commerce/shoper/status")]
        Task<string> ShoperStatuses(ShoperConfigDto config);

        [Get("/e-commerce/shoper/delivery-type")]
        Task<string> ShoperDeliveryTypes(ShoperConfigDto config);

        [Get("/e-commerce/shoper/test-connect")]
        Task<string> ShoperTest(ShoperConfigDto config);

        /// <summary>
        /// The configuration has no Body attribute; on this POST Refit sends it as the body.
        /// </summary>
        [Post("/e-commerce/shoper/import-logistic-units")]
        Task ShoperImportLogisticUnit(ShoperConfigDto config);

        /// <summary>
        /// As with the logistic-unit import above, the configuration has no Body attribute and is
        /// sent as the POST body.
        /// </summary>
        [Post("/e-commerce/shoper/import-materials")]
        Task ShoperImportMaterials(ShoperConfigDto config);

        [Get("/e-commerce/baselinker")]
        Task<IList<BaselinkerConfigDto>> BaselinkerConfigs();
        
        [Put("/e-commerce/baselinker")]
        Task UpdateBaselinkerConfig([Body] IList<BaselinkerConfigDto> configs);

        /// <summary>
        /// Unlike the Shoper lookups, Baselinker statuses come back as a typed list.
        /// </summary>
        [Get("/e-commerce/baselinker/status")]
        Task<IList<BaselinkerStatus>> BaselinkerStatuses(BaselinkerConfigDto config);
    }
}
