/*
 * Refit interface for courier configuration: CRUD on package mappings per courier type and
 * material, read and replace of the Torritor settings, and read of the GEL settings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICourierConfigClient
    {
        #region CourierPackageMapping

        /// <summary>
        /// Both the enum value and the material id are formatted into the path.
        /// </summary>
        [Get("/courier/{type}/package/{materialId}")]
        Task<IList<CourierPackageMappingDto>> Packages(CourierTypeEnum type, long materialId);

        [Get("/courier/package/{id}")]
        Task<CourierPackageMappingDto> Package(long id);

        [Post("/courier/package")]
        Task<long> CreatePackage(CourierPackageMappingDto courierPackageMapping);


        [Put("/courier/package/{id}")]
        Task UpdatePackage(long id, CourierPackageMappingDto courierPackageMapping);

        [Delete("/courier/package/{id}")]
        Task DeletePackage(long id);


        #endregion

        #region Torritor

        /// <summary>
        /// Torritor settings are one item with no id, read and replaced as a whole.
        /// </summary>
        [Get("/courier/torritor")]
        Task<TorritorConfigDto> Torritor();

        /// <summary>
        /// Sends the whole config to the same route the getter reads, with no id.
        /// </summary>
        [Put("/courier/torritor")]
        Task UpdateTorritor(TorritorConfigDto config);

        #endregion

        #region GEL
        /// <summary>
        /// Only a getter is declared for GEL; this interface has no route to change it.
        /// </summary>
        [Get("/courier/gel")]
        Task<GelConfigDto> Gel();


        #endregion
    }
}
