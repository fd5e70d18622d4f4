/*
 * Copies a right's Id, DetailedRight and Level into a new RightDto; a null right throws on the
 * first property read.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    public static class RightMapper
    {
        public static RightDto MapToDto(this Right right)
        {
            return new RightDto
            {
                Id=right.Id,
                DetailedRight=right.DetailedRight,
                Level=right.Level
            };
        }
    }
}
