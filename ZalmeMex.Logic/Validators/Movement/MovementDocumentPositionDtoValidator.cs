/*
 * Gives movement document positions the Validate entry point that MovementDocumentDtoValidator
 * calls for each position.
 */
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Validators.Movement
{
    public static class MovementDocumentPositionDtoValidator
    {
        public static void Validate(MovementDocumentPositionDto dto)
        {
        }
    }
}
