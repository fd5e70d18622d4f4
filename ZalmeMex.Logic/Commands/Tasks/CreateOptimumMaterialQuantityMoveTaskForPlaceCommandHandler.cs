/*
 * Creates one manual moving task that refills a picking place with one material when its stock
 * there has fallen below the configured minimum. It first finds the optimization user from
 * database settings in a separate unit of work. It then checks the destination place, the
 * material's minimum and optimal quantities for that place, and the current stock, and returns
 * Unit quietly at the first failed check. When a refill is needed it takes one logistic unit from
 * outside picking places, on the lowest level, and saves a task with four parameters in one unit
 * of work: material, source place, destination place and quantity.
 */
using MediatR;
using System.Linq;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Common.Enums.Tasks;
using System.Threading;
using System.Threading.Tasks;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class CreateOptimumMaterialQuantityMoveTaskForPlaceCommandHandler : IRequestHandler<CreateOptimumMaterialQuantityMoveTaskForPlaceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly MaterialRepository _materialRepository;

        public CreateOptimumMaterialQuantityMoveTaskForPlaceCommandHandler(UnitOfWorkFactory factory
            , PlaceRepository placeRepository, MaterialRepository materialRepository)
        {
            _factory = factory;
            _placeRepository = placeRepository;
            _materialRepository = materialRepository;
        }

        public async Task<Unit> Handle(CreateOptimumMaterialQuantityMoveTaskForPlaceCommand request, CancellationToken cancellationToken)
        {

            using (var worker = _factory.Create())
            {
                // If optimization is switched off or unconfigured, or its login matches no user,
                // no task is created.
                var optimizeUser = GetOptimizeUser();

                if (optimizeUser == null)
                    return Unit.Value;

                var destinationPlace = await _placeRepository.FindByReferenceAsync(request.PlaceReference, cancellationToken);

                // Only picking places are refilled, and a place without properties counts as not
                // picking.
                if (destinationPlace.Properties == null || !destinationPlace.Properties.IsPickingPlace)
                    return Unit.Value;

                var material = await _materialRepository.FindByReferenceAsync(request.MaterialReference, cancellationToken);

                // Finds the material's settings for the destination place's properties; with no
                // such row there is no refill rule for this pair.
                var materialMinMaxQuantity = worker.Session.Query<PlaceMaterialProperty>()
                                            .FirstOrDefault(x => x.Material == material && x.PlaceProperties == destinationPlace.Properties);

                if (materialMinMaxQuantity == null)
                    return Unit.Value;

                // A zero optimal or minimum quantity turns refilling off for this material and
                // place.
                if (materialMinMaxQuantity.OptimalQuantity == 0 || materialMinMaxQuantity.MinQuantity == 0)
                    return Unit.Value;

                // Current stock is the sum over non-removed units of the material at the
                // destination with positive quantity; Sum gives null when none match, so the stock
                // becomes 0.
                var quantity = worker.Session.Query<LogisticUnit>().Where(x => x.Place == destinationPlace && x.Material == material
                                                    && x.Quantity > 0 && !x.Removed).Sum(x => x.Quantity) ?? 0;

                // Stock at or above the minimum needs nothing, so with a minimum of 10 and 12 on
                // hand the handler returns here.
                if (quantity >= materialMinMaxQuantity.MinQuantity)
                    return Unit.Value;

                // Refills up to the optimum, not just the minimum: with an optimum of 50 and a
                // stock of 4 this is 46.
                var quantityToMove = materialMinMaxQuantity.OptimalQuantity - quantity;

                // Candidate sources are non-removed, non-blocked units of the material with stock,
                // held only in places that are not picking places.
                var logisticUnits = worker.Session.Query<LogisticUnit>().Where(x => !x.Removed && !x.Blocked
                                                    && x.Quantity > 0 && x.Material == material
                                                    && !x.Place.Properties.IsPickingPlace);

                // With no candidate stock, no task is created.
                if (!logisticUnits.Any())
                    return Unit.Value;

                // Lowest place level comes first, and only this single unit is used even when it
                // cannot cover the whole shortfall.
                logisticUnits = logisticUnits.OrderBy(x => x.Place.Level);

                var logisticUnit = logisticUnits.First();

                var sourcePlace = logisticUnit.Place;

                // The task is owned by and assigned to the optimization user, starts and runs now,
                // and ends three days later.
                var task = new DataModel.Tasks.Task
                {
                    Mode = TaskMode.Manual,
                    Owner = optimizeUser,
                    Worker = optimizeUser,
                    Type = TaskType.Moving,
                    StartDate = System.DateTime.Now,
                    RunDate = System.DateTime.Now,
                    EndDate = System.DateTime.Now.AddDays(3),
                    TaskStatus = TaskStatus.New,
                };

                // Caps the move at what the chosen unit holds: needing 46 from a unit of 30 moves
                // 30, while a unit of 60 gives 46.
                var quantityToMoveDecimal = quantityToMove > logisticUnit.Quantity ? logisticUnit.Quantity : quantityToMove;

                // The description holds the quantity, the material, both place references and the
                // request's replenishment detail id.
                task.Description = $"Przesunięcie {quantityToMoveDecimal} j.m. materiału {material.Reference} z miejsca {sourcePlace.Reference} na miejsce {destinationPlace.Reference} / {request.ReplenishmentDetailId}";
                // The task is saved before its parameters, and each parameter refers to it.
                worker.Session.Save(task);

                var materialParameter = new TaskParameter()
                {
                    Task = task,
                    Type = TaskParameterType.MaterialReference,
                    Value = material.Reference
                };
                worker.Session.Save(materialParameter);

                var sourcePlaceParameter = new TaskParameter()
                {
                    Task = task,
                    Type = TaskParameterType.SourcePlaceReference,
                    Value = sourcePlace.Reference,
                    ValueDecimal = 0
                };
                worker.Session.Save(sourcePlaceParameter);

                var destinationPlaceParameter = new TaskParameter()
                {
                    Task = task,
                    Type = TaskParameterType.DestinationPlaceReference,
                    Value = destinationPlace.Reference,
                    ValueDecimal = 0
                };
                worker.Session.Save(destinationPlaceParameter);

                // The amount is carried in ValueDecimal, and Value holds the literal text
                // "Decimal".
                var quantityParameter = new TaskParameter()
                {
                    Task = task,
                    Type = TaskParameterType.Quantity,
                    Value = "Decimal",
                    ValueDecimal = quantityToMoveDecimal
                };
                worker.Session.Save(quantityParameter);

                // Every early return above comes before any Save, so only this path adds the task
                // and its parameters to the session.
                worker.Complete();
            }

            return Unit.Value;

        }

        /// <summary>
        /// Reads two settings in its own unit of work: the enabled flag and the login of the user
        /// that owns and carries out optimization tasks.
        /// </summary>
        private User GetOptimizeUser()
        {
            using (var worker = _factory.Create(true, false))
            {
                var optimizeUserActiveSetting = worker.Session.Query<DbSetting>().FirstOrDefault(x => x.Name == Common.Settings.DbSettingEnum.ContainerOptimizationEnabled);

                if (optimizeUserActiveSetting == null)
                    return null;

                // bool.Parse throws FormatException when the stored value is not true or false
                // (case-insensitive), so a malformed setting fails the whole command.
                if (!bool.Parse(optimizeUserActiveSetting.Value)) return null;

                var optimizeUserSetting = worker.Session.Query<DbSetting>().FirstOrDefault(x => x.Name == Common.Settings.DbSettingEnum.ContainerOptimizationUser);

                if (optimizeUserSetting == null)
                    return null;

                var optimizeUserLogin = optimizeUserSetting.Value;

                if (string.IsNullOrEmpty(optimizeUserLogin))
                    return null;

                // Returns null when no user has this login.
                var optimizeUser = worker.Session.Query<User>().FirstOrDefault(x => x.Login == optimizeUserLogin);

                return optimizeUser;
            }
        }
    }
}
