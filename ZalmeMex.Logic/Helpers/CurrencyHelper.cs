/*
 * Picks the system's default currency from the currency repository, which is injected through the
 * constructor and kept for the helper's lifetime.
 */
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;

namespace ZalmeMex.Logic.Helpers
{
    /// <summary>
    /// Klasa pomocnicza dla walut.
    /// </summary>
    public class CurrencyHelper : IHelper
    {
        #region Pola prywatne
        private readonly CurrencyRepository _currencyRepository;
        #endregion

        #region Konstruktor
        public CurrencyHelper(CurrencyRepository currencyRepository)
        {
            _currencyRepository = currencyRepository;
        }
        #endregion

        #region Metody publiczne
        /// <summary>
        /// Pobiera walutę domyślną dla systemu.
        /// </summary>
        /// <returns>Obiekt reprezentujący walutę domyślną.</returns>
        public async Task<Currency> GetDefaultCurrency()
        {
            var currencies = await _currencyRepository.FindAllAsync();
            // Falls back to the first currency when none is flagged IsDefault, and yields null
            // only when the repository returns no currencies; if several are flagged, the first in
            // repository order wins.
            return currencies.FirstOrDefault(x => x.IsDefault) ?? currencies.FirstOrDefault();
        }
        #endregion
    }
}
