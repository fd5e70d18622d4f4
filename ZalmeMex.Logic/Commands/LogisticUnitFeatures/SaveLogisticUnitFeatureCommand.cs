/*
 * Request carrying a logistic unit feature DTO and a separate id; its handler returns the
 * feature's id and reads this id only when updating.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnitFeatures
{
    public class SaveLogisticUnitFeatureCommand : UserRequest<long>
    {
        public SaveLogisticUnitFeatureCommand(long id, LogisticUnitFeatureDto logisticUnitFeatureDto)
        {
            Id = id;
            LogisticUnitFeatureDto = logisticUnitFeatureDto;
        }

        public long Id { get; set; }
        public LogisticUnitFeatureDto LogisticUnitFeatureDto { get; set; }
    }
}
