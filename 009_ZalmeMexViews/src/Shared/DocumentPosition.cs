using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// A price of a material read from an import file: the material, its net unit price, tax rate
    /// and currency.
    /// </summary>
    public class DocumentPosition
    {
        public MaterialDto Material { get; set; }

        public decimal? SingleUnitPrice { get; set; }

        public TaxRateDto TaxRate { get; set; }

        public CurrencyDto Currency { get; set; }

        /// <summary>
        /// The line the import log shows for the position.
        /// </summary>
        public override string ToString()
        {
            return $"{Material?.Reference} {SingleUnitPrice} {Currency?.Symbol} {TaxRate?.Name}";
        }
    }
}
