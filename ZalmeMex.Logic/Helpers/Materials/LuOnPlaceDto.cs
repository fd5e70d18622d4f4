/*
 * Holds a decimal weight and two flags, dangerous and industrial.
 */
namespace ZalmeMex.Logic.Helpers.Materials {
    public class LuOnPlaceDto
    {
        public decimal Weight { get; set; }

        public bool IsDangerous { get; set; }

        public bool Industrial { get; set; }
    }
}
