using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// A document position read from an import file: the material with its quantity, net unit
    /// price, tax rate, currency, length and remarks.
    /// </summary>
    public class DocumentPosition
    {
        public MaterialDto Material { get; set; }

        public decimal Quantity { get; set; }

        public decimal? SingleUnitPrice { get; set; }

        public TaxRateDto TaxRate { get; set; }

        public CurrencyDto Currency { get; set; }

        public decimal? Length { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// The line the import log shows for the position.
        /// </summary>
        public override string ToString()
        {
            return $"{Material?.Reference} {Quantity} {SingleUnitPrice} {Currency?.Symbol} {TaxRate?.Name}";
        }
    }
}
