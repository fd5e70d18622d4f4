/*
 * Builds a MixUnitDto from its identity, comment and creation date, and adds package and place
 * only when the filter asks for them. Each is mapped by its own mapper, the place with a default
 * PlaceFilterDto.
 */
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.DtoMappings.ContainerManagement
{
  public static class MixUnitMapper
  {
    public static MixUnitDto MapToDto( this MixUnit model, MixUnitFilterDto filter )
    {
      MixUnitDto dto = new MixUnitDto
      {
        Id = model.Id,
        Reference = model.Reference,
        UserComment = model.UserComment,
        CreateDate = model.CreateDate
      };
      if( filter.FetchPackage )
        dto.Package = model.Package?.MapToDto( new MaterialFilterDto
        {
          FetchAll = false
        } );
      // Unlike Package, Place is dereferenced directly, so a requested place must be present.
      if( filter.FetchPlace )
        dto.Place = model.Place.MapToDto( new PlaceFilterDto() );
      return dto;
    }
  }
}
