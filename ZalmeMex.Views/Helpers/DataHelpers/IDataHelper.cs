using System.Threading.Tasks;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    /// <summary>
    /// A data helper for simplifying dealing with TabView's data reload, refresh and customization view
    /// </summary>
    public interface IDataHelper
    {
        /// <summary>
        /// Shows customization form
        /// </summary>
        /// <returns></returns>
        Task ShowCustomizationForm();

        /// <summary>
        /// Loads data
        /// </summary>
        /// <returns></returns>
        Task LoadDataAsync();

        /// <summary>
        /// Method that should be called on TabView's OnOpening method
        /// </summary>
        /// <returns></returns>
        Task OnOpeningAsync();

        /// <summary>
        /// Method should be call if TahView has some kind of Refresh button
        /// </summary>
        /// <param name="fetchAll">
        ///     Paging exists on server side, true is set when whole list should be fetched
        /// </param>
        /// <returns></returns>
        Task RefreshCurrentList(bool fetchAll = false);

        /// <summary>
        /// Method called when item is added (Item is added to whole list and refresh begins)
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        Task AddItem(object item);
    }
}
