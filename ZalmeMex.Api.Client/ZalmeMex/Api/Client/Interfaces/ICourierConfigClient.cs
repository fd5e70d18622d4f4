/*
 * Refit client for courier settings. Package mappings get full create, read, update and delete
 * calls. Each courier gets a GET and PUT pair on one fixed route, which reads or replaces a single
 * configuration object. A few extra GET calls take a configuration object or service choice to
 * look up lists such as post offices, wrap types and additional services.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICourierConfigClient
    {
        /// <summary>
        /// Both filters are query parameters with defaults Unassigned and 0, and these defaults are
        /// still sent when the caller passes nothing.
        /// </summary>
        [Get("/courier-configs/package")]
        Task<IList<CourierPackageMappingDto>> Packages([Query] CourierTypeEnum type = CourierTypeEnum.Unassigned, [Query] long materialId = 0);

        [Get("/courier-configs/package/{id}")]
        Task<CourierPackageMappingDto> Package(long id);

        [Post("/courier-configs/package")]
        Task<long> CreatePackage([Body]CourierPackageMappingDto courierPackageMapping);

        [Put("/courier-configs/package/{id}")]
        Task UpdatePackage(long id, [Body]CourierPackageMappingDto courierPackageMapping);

        [Delete("/courier-configs/package/{id}")]
        Task DeletePackage(long id);

        [Get("/courier-configs/torritor")]
        Task<TorritorConfigDto> Torritor();

        [Put("/courier-configs/torritor")]
        Task UpdateTorritor([Body]TorritorConfigDto config);

        [Get("/courier-configs/gel")]
        Task<GelConfigDto> Gel();

        [Put("/courier-configs/gel")]
        Task UpdateGel([Body] GelConfigDto config);

        /// <summary>
        /// This method name is lower-case, unlike its neighbours, so callers must write suus(); it
        /// pairs with UpdateSuus on the same route.
        /// </summary>
        [Get("/courier-configs/suus")]
        Task<SuusConfigDto> suus();

        [Put("/courier-configs/suus")]
        Task UpdateSuus([Body] SuusConfigDto config);

        [Get("/courier-configs/dhl")]
        Task<DhlConfigDto> Dhl();

        [Put("/courier-configs/dhl")]
        Task UpdateDhl([Body] DhlConfigDto config);

        [Get("/courier-configs/polish-post")]
        Task<PolishPostConfigDto> PolishPost();

        /// <summary>
        /// The config has no [Body] mark on this GET, so Refit flattens its properties into the
        /// query string; GeisWrapList works the same way.
        /// </summary>
        [Get("/courier-configs/polish-post/office")]
        Task<IList<string>> PolishPostOffice(PolishPostConfigDto config);

        [Put("/courier-configs/polish-post")]
        Task UpdatePolishPost([Body] PolishPostConfigDto config);

        [Get("/courier-configs/inpost")]
        Task<InPostConfigDto> InPost();

        [Put("/courier-configs/inpost")]
        Task UpdateInPost([Body] InPostConfigDto config);

        [Get("/courier-configs/geis")]
        Task<GeisConfigDto> Geis();

        [Put("/courier-configs/geis")]
        Task UpdateGeis([Body] GeisConfigDto config);

        [Get("/courier-configs/geis/wrap")]
        Task<Dictionary<string, string>> GeisWrapList(GeisConfigDto config);

        /// <summary>
        /// service and countryIsoCode both become query parameters, and the response maps string
        /// keys to string values.
        /// </summary>
        [Get("/courier-configs/geis/additional-services")]
        Task<Dictionary<string, string>> GeisAdditionalServices(GeisService service, string countryIsoCode);

        [Get("/courier-configs/gls")]
        Task<GlsConfigDto> Gls();

        [Put("/courier-configs/gls")]
        Task UpdateGls([Body] GlsConfigDto config);

        [Get("/courier-configs/gls-gmbh")]
        Task<GlsGmbhConfigDto> GlsGmbh();

        [Put("/courier-configs/gls-gmbh")]
        Task UpdateGlsGmbh([Body] GlsGmbhConfigDto config);

        [Get("/courier-configs/dpd")]
        Task<DpdConfigDto> Dpd();

        [Put("/courier-configs/dpd")]
        Task UpdateDpd([Body] DpdConfigDto config);

        [Get("/courier-configs/ups")]
        Task<UpsConfigDto> Ups();

        [Put("/courier-configs/ups")]
        Task UpdateUps([Body] UpsConfigDto config);

        [Get("/courier-configs/fedex")]
        Task<FedexConfigDto> Fedex();

        [Put("/courier-configs/fedex")]
        Task UpdateFedex([Body] FedexConfigDto config);

        [Get("/courier-configs/ambro-express")]
        Task<AmbroExpressConfigDto> AmbroExpress();

        [Put("/courier-configs/ambro-express")]
        Task UpdateAmbroExpress([Body] AmbroExpressConfigDto config);
    }
}
