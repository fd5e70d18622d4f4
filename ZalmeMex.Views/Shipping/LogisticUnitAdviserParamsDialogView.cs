/*
 * Builds the stock-unit adviser parameters from the dialog's editors. The constructor fills the
 * two lookups from their enums and copies the DTO's default values into the editors.
 * LoadWarehousesAsync fills the warehouse list, and Parameters reads every editor back into a new
 * DTO. Parameters can report chosen warehouses only after LoadWarehousesAsync has finished.
 */
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Parameters of the stock-unit adviser: order of units, search scope, expired units,
    /// reservations and the warehouses to take from (none checked means all).
    /// </summary>
    public partial class LogisticUnitAdviserParamsDialogView : BaseDialogView
    {
        public LogisticUnitAdviserParamsDialogView()
        {
            InitializeComponent();
            EnumBinder<ShippingOrder>.BindToLookup(lookUpEditShippingOrder);
            EnumBinder<UnitSearchScope>.BindToLookup(lookUpEditUnitSearchScope);
            // The dialog starts with the DTO's own defaults.
            var defaults = new LogisticUnitAdviserParamsDto();
            lookUpEditShippingOrder.EditValue = defaults.ShippingOrder;
            lookUpEditUnitSearchScope.EditValue = defaults.UnitSearchScope;
            checkEditAllowExpired.Checked = defaults.AllowExpired;
            checkEditSubtractReservations.Checked = defaults.SubtractReservations;
        }

        /// <summary>
        /// Each read builds a new DTO. The enum casts throw if a lookup's value has been cleared to
        /// null. With no warehouse checked, Warehouses is null rather than an empty list. With two
        /// items checked, it holds their two Ids in list order.
        /// </summary>
        public LogisticUnitAdviserParamsDto Parameters => new LogisticUnitAdviserParamsDto
        {
            ShippingOrder = (ShippingOrder) lookUpEditShippingOrder.EditValue,
            UnitSearchScope = (UnitSearchScope) lookUpEditUnitSearchScope.EditValue,
            AllowExpired = checkEditAllowExpired.Checked,
            SubtractReservations = checkEditSubtractReservations.Checked,
            Warehouses = checkedListBoxControlWarehouses.CheckedItems.Any()
                ? checkedListBoxControlWarehouses.CheckedItems.Select(x => ((WarehouseDto) x.Value).Id).ToList()
                : null
        };

        /// <summary>
        /// Adds one unchecked item per cached warehouse and keeps the WarehouseDto as the item
        /// value that Parameters casts back. The list is never cleared, so a second call adds every
        /// warehouse again.
        /// </summary>
        public async Task LoadWarehousesAsync()
        {
            foreach (var warehouse in await ViewCache.GetWarehouses())
            {
                checkedListBoxControlWarehouses.Items.Add(new CheckedListBoxItem(warehouse, warehouse.Name, System.Windows.Forms.CheckState.Unchecked));
            }
        }
    }
}
