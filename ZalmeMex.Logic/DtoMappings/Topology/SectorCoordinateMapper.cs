/*
 * Copies a sector's layout, meaning position, size, direction, level and place counts, numbering
 * starts and place format, between the flattened SectorDto and a SectorCoordinate entity. Both
 * methods write into an object the caller already holds instead of returning a new one, and each
 * copies the same eleven fields, so mapping one way and back leaves them unchanged.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.Topology
{
    public static class SectorCoordinateMapper
    {
        #region Map To Sector Coordinate

        /// <summary>
        /// Overwrites all eleven layout fields of the coordinate; the DTO's identity and name
        /// fields are ignored.
        /// </summary>
        public static void MapToSectorCoordinate(this SectorDto dto, SectorCoordinate coordinate)
        {
            coordinate.Direction = dto.Direction;
            coordinate.Height = dto.Height;
            coordinate.Left = dto.Left;
            coordinate.LevelCount = dto.LevelCount;
            coordinate.PlaceCount = dto.PlaceCount;
            coordinate.Top = dto.Top;
            coordinate.Width = dto.Width;
            coordinate.PlaceStartFrom = dto.PlaceStartFrom;
            coordinate.LevelStartFrom = dto.LevelStartFrom;
            coordinate.InverseDirection = dto.InverseDirection;
            coordinate.PlaceFormat = dto.PlaceFormat;
        }

        #endregion

        #region Map To Sector Coordinate Dto

        /// <summary>
        /// SectorMapper.MapToDto does not set these fields, so this call is what fills them; other
        /// DTO fields keep their values.
        /// </summary>
        public static void MapToSectorCoordinateDto(this SectorCoordinate coordinate, SectorDto dto)
        {
            dto.Direction = coordinate.Direction;
            dto.Height = coordinate.Height;
            dto.Left = coordinate.Left;
            dto.LevelCount = coordinate.LevelCount;
            dto.PlaceCount = coordinate.PlaceCount;
            dto.Top = coordinate.Top;
            dto.Width = coordinate.Width;
            dto.PlaceStartFrom = coordinate.PlaceStartFrom;
            dto.LevelStartFrom = coordinate.LevelStartFrom;
            dto.InverseDirection = coordinate.InverseDirection;
            dto.PlaceFormat = coordinate.PlaceFormat;
        }

        #endregion
    }
}
