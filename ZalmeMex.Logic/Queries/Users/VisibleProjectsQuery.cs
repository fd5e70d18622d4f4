/*
 * Request for the projects visible to one user, identified by UserId; each result pairs a link-row
 * Id with a project DTO.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisibleProjectsQuery : UserRequest<ICollection<UserVisibleProjectDto>>
    {
        public VisibleProjectsQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; set; }
    }
}
