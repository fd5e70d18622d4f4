/*
 * Request to move a mix unit, carrying its id, a target place given by its reference text, and an
 * integer NestedPlace; it completes with Unit.
 */
using MediatR;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MixUnits
{
    public class MoveMixUnitCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// The target is identified by reference text, not by an id as in the create DTO's
        /// Place.Id.
        /// </summary>
        public string PlaceReference { get; set; }
        public int NestedPlace { get; set; }

        /// <summary>
        /// Only copies the arguments; all properties also have public setters.
        /// </summary>
        public MoveMixUnitCommand(long id, string placeReference, int nestedPlace)
        {
            Id = id;
            PlaceReference = placeReference;
            NestedPlace = nestedPlace;
        }
    }
}
