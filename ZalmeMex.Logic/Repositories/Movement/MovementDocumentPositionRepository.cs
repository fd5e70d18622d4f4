/*
 * Builds NHibernate QueryOver queries for movement document positions and returns them as lists.
 * GetQuery left-joins each position to its material, source place, destination place, movement
 * document and base position. It then narrows the query by position type, base position id and
 * document id, skipping each test whose IncludeAll flag is set. Each public finder calls GetQuery,
 * collapses repeated root entities and orders by ascending Id. The two per-document finders build
 * their own filter: one document id plus one position type. The alias fields are never assigned;
 * the lambdas use them only to name the joins.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Repositories.Movement
{
    public class MovementDocumentPositionRepository : HibernateRepository<MovementDocumentPosition>
    {
        // join alias
        private MovementDocumentPosition model;
        private Place sourcePlace;
        private Place destinatinoPlace;
        private DataModel.Materials.Material material;
        private MovementDocument movementDocument;
        private MovementDocumentPosition basePosition;

        public MovementDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private IQueryOver<MovementDocumentPosition, MovementDocumentPosition> GetQuery(MovementDocumentPositionFilterDto filter)
        {
            // Left outer joins keep positions whose material, places, document or base position
            // are null. A restriction on basePosition.Id or movementDocument.Id still drops those
            // rows, because a null id is never in the list.
            var query = Session.QueryOver<MovementDocumentPosition>(() => model)
                .JoinAlias(() => model.Material, () => material, JoinType.LeftOuterJoin)
                .JoinAlias(() => model.SourcePlace, () => sourcePlace, JoinType.LeftOuterJoin)
                .JoinAlias(() => model.DestinationPlace, () => destinatinoPlace, JoinType.LeftOuterJoin)
                .JoinAlias(() => model.MovementDocument, () => movementDocument, JoinType.LeftOuterJoin)
                .JoinAlias(() => model.BasePosition, () => basePosition, JoinType.LeftOuterJoin);

            // With the flag false, only rows whose PositionType is in PositionTypes match. The
            // same pattern holds for base positions and documents below.
            if (!filter.IncludeAllPositionTypes)
            {
                query.AndRestrictionOn(() => model.PositionType).IsIn(filter.PositionTypes);
            }

            if (!filter.IncludeAllBasePositions)
            {
                query.AndRestrictionOn(() => basePosition.Id).IsIn(filter.BasePositions);
            }

            if (!filter.IncludeAlDocuments)
            {
                query.AndRestrictionOn(() => movementDocument.Id).IsIn(filter.Documents);
            }

            return query;
        }

        public Task<IList<MovementDocumentPosition>> FindAllAsync(MovementDocumentPositionFilterDto filter)
        {
            var query = GetQuery(filter);
            // DistinctRootEntity removes repeats of the same position from the list in memory,
            // after the SQL has run.
            query.TransformUsing(Transformers.DistinctRootEntity);

            // Ascending Id gives a stable order across calls, since the filter alone sets none.
            return query.OrderBy(() => model.Id).Asc.ListAsync();
        }


        /// <summary>
        /// Returns the BasePosition-type positions of a single document. For example, id 7 gives
        /// "movementDocument.Id in (7) and PositionType in (BasePosition)". Every other filter
        /// property keeps its DTO default.
        /// </summary>
        public Task<IList<MovementDocumentPosition>> FindBaseOfDocumentAsync(long movementDocumentId)
        {
            var filter = new MovementDocumentPositionFilterDto()
            {
                IncludeAlDocuments = false,
                Documents = new List<long>()
                {
                    movementDocumentId
                },
                IncludeAllPositionTypes = false,
                PositionTypes = new List<MovementDocumentPositionType>()
                {
                    MovementDocumentPositionType.BasePosition
                }
            };

            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            return query.OrderBy(() => model.Id).Asc.ListAsync();
        }

        /// <summary>
        /// Same as FindBaseOfDocumentAsync, but it keeps only DerivedPosition-type positions of the
        /// given document.
        /// </summary>
        public Task<IList<MovementDocumentPosition>> FindDerivedOfDocumentAsync(long movementDocumentId)
        {
            var filter = new MovementDocumentPositionFilterDto()
            {
                IncludeAlDocuments = false,
                Documents = new List<long>()
                {
                    movementDocumentId
                },
                IncludeAllPositionTypes = false,
                PositionTypes = new List<MovementDocumentPositionType>()
                {
                    MovementDocumentPositionType.DerivedPosition
                }
            };

            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            return query.OrderBy(() => model.Id).Asc.ListAsync();
        }
    }
}
