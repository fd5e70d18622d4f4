/*
 * Translates member paths between their DTO and entity forms, both directions.
 */
namespace ZalmeMex.Infrastructure.Repositories.Hibernate.DynamicFilter
{
    public interface IMemberPathMapper
    {
        string MapToEntity(string dtoPath);
        string MapToDto(string entityPath);
    }
}
