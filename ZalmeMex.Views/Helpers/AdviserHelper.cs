using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Helpers
{
    /// <summary>
    /// Asks the user for the stock-unit suggestion parameters (order of units, search scope,
    /// expired units, reservations, warehouses) used when goods are released automatically.
    /// </summary>
    public static class AdviserHelper
    {
        /// <summary>
        /// Shows the parameter dialog for the given view; the view type names the dialog's context.
        /// Returns null when the user cancels.
        /// </summary>
        public static async Task<LogisticUnitAdviserParamsDto> GetParameters(Type viewType)
        {
            using (var dialog = new LogisticUnitAdviserParamsDialogView { Context = viewType.Name })
            {
                await dialog.LoadWarehousesAsync();

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                return dialog.Parameters;
            }
        }
    }
}
