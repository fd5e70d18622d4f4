/*
 * Runs the position validator over each position of a movement document. A null or empty list
 * passes untouched, and no field of the document itself is checked.
 */
using System.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Validators.Movement
{
    public static class MovementDocumentDtoValidator
    {
        public static void Validate(MovementDocumentDto dto)
        {
            if (dto.Positions != null && dto.Positions.Any())
            {
                foreach (var position in dto.Positions)
                {
                    MovementDocumentPositionDtoValidator.Validate(position);
                }
            }
        }
    }
}
