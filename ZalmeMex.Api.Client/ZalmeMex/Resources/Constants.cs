/*
 * Format templates and labels for difference reports, written as HTML fragments separated by
 * <br/>.
 */
namespace ZalmeMex.Resources
{
    public static class Constants
    {
        public const string Format = " {0}";
        public const string DifferenceByVariableQuantitiesSection = "<br/>{0}<br/>";
        /// <summary>
        /// With en-US culture, formatting "A", 1500 and 2000 gives "A  (Scanné=1,500,
        /// Attendu=2,000)&lt;br/&gt;"; n0 rounds to whole numbers and adds group separators.
        /// </summary>
        public const string DifferenceByVariableQuantities = "{0}  (Scanné={1:n0}, Attendu={2:n0})<br/>";
        public const string DifferenceByVariableBoxes = "{0}<br/>";
        public const string DifferenceByVariableScannedQuantities = "Réceptionné : {0:n0}/{1:n0}<br/>";
        public const string DifferenceByVariableScannedWeight = "Pesée : {0} kg<br/>";
        /// <summary>
        /// C uses the current culture's currency symbol and decimal places.
        /// </summary>
        public const string DifferenceByVariableScannedCost = "Coût : {0:C}<br/>";

        public const string DifferenceItem = "Ecart produit";
        public const string DifferenceBox = "Ecart colis";
        public const string DifferenceQuantities = "Ecart quantité";
        public const string DifferenceWeight = "Ecart de poids";
        public const string DifferenceBoxes = "Ecart colis";
    }
}
