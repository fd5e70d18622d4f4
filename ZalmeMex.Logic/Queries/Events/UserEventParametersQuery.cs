/*
 * Defines a user request that carries only the numeric id of a user event and expects that event's
 * parameters back as a collection of DTOs.
 */
using MediatR;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Queries.Events
{
    /// <summary>
    /// Request for the parameters of a user event, identified by its id.
    /// </summary>
    public class UserEventParametersQuery : UserRequest<ICollection<UserEventParameterDto>>
    {
        /// <summary>
        /// Id has a public setter, so it can be changed after construction.
        /// </summary>
        public long Id { get; set; }

        public UserEventParametersQuery(long id)
        {
            Id = id;
        }
    }
}
