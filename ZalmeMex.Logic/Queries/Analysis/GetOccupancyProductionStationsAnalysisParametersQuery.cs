/*
 * Loads an analysis document by id inside a unit of work and, only when it is an occupancy
 * production station analysis with stored parameters, deserializes those JSON parameters into a
 * parameters DTO.
 */
using MediatR;
using Newtonsoft.Json;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;

namespace ZalmeMex.Logic.Queries.Analysis
{
    /// <summary>
    /// Request carrying only the id of the analysis document whose parameters are wanted.
    /// </summary>
    public class OccupancyProductionStationsAnalysisParametersQuery : UserRequest<OccupancyProductionStationsParametersDto>
    {
        public long Id { get; set; }

        public OccupancyProductionStationsAnalysisParametersQuery(long id)
        {
            Id = id;
        }
    }

    #region Handler

    class OccupancyProductionStationsAnalysisParametersQueryHandler
        : IRequestHandler<OccupancyProductionStationsAnalysisParametersQuery, OccupancyProductionStationsParametersDto>
    {
        private readonly UnitOfWorkFactory _factory;

        public OccupancyProductionStationsAnalysisParametersQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<OccupancyProductionStationsParametersDto> Handle(OccupancyProductionStationsAnalysisParametersQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is disposed when the method returns, including on the early null
            // return.
            using (var worker = _factory.Create())
            {
                var document = await worker.Session.GetAsync<AnalysisDocument>(request.Id, cancellationToken);
                // A missing document, missing parameters or another analysis type all give the
                // same null result, so callers cannot tell them apart.
                if (document == null ||
                        document.Parameters == null ||
                        document.Type != AnalysisDocumentTypeEnum.OccupancyProductionStation)
                {
                    return null;
                }
                // Parameters are stored on the document as a JSON string.
                return JsonConvert.DeserializeObject<OccupancyProductionStationsParametersDto>(document.Parameters);
            }
        }
    }

    #endregion Handler
}
