/*
 * Decides whether the requesting user should perform a continuous stock-taking for a given
 * logistic unit, place and material. The user's mobile settings are checked first and can settle
 * the answer without touching the database. Only when stock-taking is kept as a document does the
 * handler resolve the three references to entities. It then asks the stocktaking helper for an
 * opened item and answers true when one exists.
 */
using MediatR;
using System.Linq;
using NHibernate.Linq;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{
    public class ShouldBeContinuouslyStockTakenQuery : UserRequest<bool>
    {
        public string LogisticUnitReference { get; }
        public string PlaceReference { get; }
        public string MaterialReference { get; }

        public ShouldBeContinuouslyStockTakenQuery(string logisticUnitReference, string placeReference, string materialReference)
        {
            LogisticUnitReference = logisticUnitReference;
            PlaceReference = placeReference;
            MaterialReference = materialReference;
        }
    }

    internal class ShouldBeContinuouslyStockTakenQueryHandler : IRequestHandler<ShouldBeContinuouslyStockTakenQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly StocktakingHelper _stocktakingHelper;

        public ShouldBeContinuouslyStockTakenQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, StocktakingHelper stocktakingHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _stocktakingHelper = stocktakingHelper;
        }

        public async System.Threading.Tasks.Task<bool> Handle(ShouldBeContinuouslyStockTakenQuery request, System.Threading.CancellationToken cancellationToken)
        {
            using (var tx = _factory.Create())
            {
                var userSettings = await _userHelper.GetSettingsAsync(request.User.Id);
                if (userSettings.ContinousStockTaking == MobileSettingContinousStockEnum.NoStock)
                    return false;
                // Any setting other than NoStock, without document mode, answers true for every
                // reference, even references that match nothing.
                if (!userSettings.ContinuousStockTakingAsDocument)
                    return true;

                // Each lookup takes the first entity with an exactly matching reference and yields
                // null when none matches. Any null is passed on to the helper unchanged.
                var lu = tx.Session.Query<LogisticUnit>().FirstOrDefault(x => x.Reference == request.LogisticUnitReference);
                var place = tx.Session.Query<DataModel.Topology.Place>().FirstOrDefault(x => x.Reference == request.PlaceReference);
                var material = tx.Session.Query<Material>().FirstOrDefault(x => x.Reference == request.MaterialReference);

                // The last argument tells the helper whether the logistic unit reference resolved
                // to an entity.
                var res = _stocktakingHelper.GetOpenedItem(lu, place, material, lu != null);
                return res != null;
            }
        }
    }
}
