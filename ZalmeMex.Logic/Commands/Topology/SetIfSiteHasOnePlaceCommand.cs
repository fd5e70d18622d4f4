/*
 * Carries one flag saying whether the site should work with a single place. The handler answers
 * with Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SetIfSiteHasOnePlaceCommand : UserRequest<Unit>
    {
        public bool HasOnePlace { get; set; }

        public SetIfSiteHasOnePlaceCommand(bool hasOnePlace)
        {
            HasOnePlace = hasOnePlace;
        }
    }
}
