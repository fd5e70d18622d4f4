/*
 * Carries the identifier of the correction document to delete, as a user request whose handling
 * yields MediatR's Unit rather than a value.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Correction
{
    public class DeleteCorrectionDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteCorrectionDocumentCommand(long id)
        {
            Id = id;
        }
    }

   
}
