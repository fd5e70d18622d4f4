/*
 * Maps a production position's machine assignment to a full DTO or to a flat mobile DTO. The full
 * DTO nests the machine with FetchAll off and the worker when present. The mobile DTO copies
 * machine name and reference, nests the position's mobile form, and adds a colour from the
 * assignment's progress. The position mobile mapper needs the position's material, document and
 * unit loaded.
 */
using ZalmeMex.DataModel.Production;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Logic.Helpers;
using System.Drawing;

namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class ProductionPositionMachineMapper
    {
        public static ProductionPositionMachineDto MapToDto(this ProductionPositionMachine position)
        {
            return new ProductionPositionMachineDto
            {
                Id = position.Id,
                OrderItem = position.OrderItem,
                PlannedTime = position.PlannedTime,
                RealTime = position.RealTime,
                Worker = position.Worker?.MapToDto(),
                StartTime = position.StartTime,
                EndTime = position.EndTime,
                Machine = position.Machine.MapToDto(new MachineFilterDto {FetchAll = false}),
                Quantity = position.Quantity
            };
        }

        /// <summary>
        /// Needs Machine and ProductionDocumentPosition loaded, since both are dereferenced without
        /// a null check.
        /// </summary>
        public static ProductionPositionMachineMobileDto MapToMobileDto(this ProductionPositionMachine item)
        {
            return new ProductionPositionMachineMobileDto
            {
                Id = item.Id,
                MachineName = item.Machine.Name,
                MachineReference = item.Machine.Reference,
                OrderItem = item.OrderItem,
                StartTime = item.StartTime,
                EndTime = item.EndTime,
                Quantity = item.Quantity,
                ProductionDocumentPosition = item.ProductionDocumentPosition.MapToMobileDto(),
                Color = GetMachinePositionColor(item)
            };
        }

        /// <summary>
        /// Both start and end set means finished: dark green when Quantity equals the position's
        /// PlannedQuantity, dark red otherwise. So planned 10 with quantity 10 gives green, and
        /// quantity 8 gives red. Only a start time gives dark blue. Without a start time the result
        /// is an empty string, even when an end time exists.
        /// </summary>
        private static string GetMachinePositionColor(ProductionPositionMachine productionPositionMachine)
        {
            if (productionPositionMachine.StartTime.HasValue && productionPositionMachine.EndTime.HasValue)
            {
                return productionPositionMachine.Quantity == productionPositionMachine.ProductionDocumentPosition.PlannedQuantity ? ColorHelper.ToHex(Color.DarkGreen) : ColorHelper.ToHex(Color.DarkRed);
            }
            if (productionPositionMachine.StartTime.HasValue)
            {
                return ColorHelper.ToHex(Color.DarkBlue);
            }
            return string.Empty;
        }
    }
}
