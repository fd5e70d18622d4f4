/*
 * Declares the rights-tree request, which returns a collection of RightDto and carries the
 * authenticated user info through UserRequest.
 */
using System.Collections.Generic;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class RightsTreeQuery : UserRequest<ICollection<RightDto>>
    {
    }
}
