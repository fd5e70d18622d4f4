/*
 * Converts stock-taking opening criteria to a DTO, and copies a DTO's flags and patterns back onto
 * an existing criteria entity.
 */
using System.Linq;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.DtoMappings.StockTaking
{
    public static class StockTakingOpeningCriteriaMapper
    {
        public static StockTakingOpeningCriteriaDto MapToDto(this StockTakingOpeningCriteria criteria)
        {
            // Related places, sites and warehouses are flattened into lists of references, or of
            // NameLine1 for sites; a null collection gives a null list rather than an empty one.
            return new StockTakingOpeningCriteriaDto()
            {
                AllMaterials = criteria.AllMaterials,
                AllPlaces = criteria.AllPlaces,
                AllSites = criteria.AllSites,
                AllWarehouses = criteria.AllWarehouses,
                MaterialReferencePattern = criteria.MaterialReferencePattern,
                PlaceReferencePattern = criteria.PlaceReferencePattern,
                PlacesReferences = criteria.Places?.Select(s => s.Reference).ToList(),
                SitesNames = criteria.Sites?.Select(s => s.NameLine1).ToList(),
                WarehousesReferences = criteria.Warehouses?.Select(w => w.Reference).ToList(),
                Id = criteria.Id,
            };
        }

        /// <summary>
        /// Writes in place and copies only the four All flags and the two patterns, so Id and the
        /// place, site and warehouse collections are left unchanged and the DTO's lists are not
        /// applied here.
        /// </summary>
        public static void MapToStockTakingOpeningCriteria(this StockTakingOpeningCriteriaDto dto, StockTakingOpeningCriteria criteria)
        {
            criteria.AllMaterials = dto.AllMaterials;
            criteria.AllPlaces = dto.AllPlaces;
            criteria.AllSites = dto.AllSites;
            criteria.AllWarehouses = dto.AllWarehouses;
            criteria.MaterialReferencePattern = dto.MaterialReferencePattern;
            criteria.PlaceReferencePattern = dto.PlaceReferencePattern;
        }
    }
}
