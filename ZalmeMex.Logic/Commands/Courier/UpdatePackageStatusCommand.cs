/*
 * Carries the id of one courier document for a package status update, sent per document by the
 * batch refresh.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class UpdatePackageStatusCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public UpdatePackageStatusCommand(long Id)
        {
            this.Id = Id;
        }
    }
}
