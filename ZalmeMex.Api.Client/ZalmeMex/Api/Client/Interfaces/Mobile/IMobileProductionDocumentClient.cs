/*
 * Refit contract with one GET whose filter properties go into the query string, returning matching
 * production document positions as a collection.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Client.Interfaces.Mobile;

/// <summary>
/// Mobile endpoints for production documents.
/// </summary>
public interface IMobileProductionDocumentClient
{
    [Get("/mobile/production-documents/mobile-positions")]
    Task<ICollection<ProductionDocumentPositionDto>> MobilePositions(ProductionPositionMobileFilterDto filter);
}
