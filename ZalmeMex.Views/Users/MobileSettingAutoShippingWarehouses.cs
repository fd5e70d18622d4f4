/*
 * Loads the setting's saved auto-shipping warehouses and the cached warehouse list, then adds one
 * check item per cached warehouse, checked when its Id is saved. OK sends the checked warehouses
 * through the same client and closes with OK. Cancel closes with no save.
 */
using System;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Users
{
    /// <summary>
    /// Picks the warehouses automatic shipping may take from for one mobile setting. The saved
    /// warehouses start checked; OK replaces the saved list with the checked ones.
    /// </summary>
    public partial class MobileSettingAutoShippingWarehouses : BaseDialogView
    {
        /// <summary>
        /// Only its Id is used, both to read and to write the list.
        /// </summary>
        private readonly MobileSettingDto _mobileSetting;

        public MobileSettingAutoShippingWarehouses(MobileSettingDto mobileSetting)
        {
            InitializeComponent();
            _mobileSetting = mobileSetting;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Saved warehouses are matched by Id, not by object. A saved warehouse that is missing
            // from the cache gets no item, so the next save drops it.
            var savedIds = (await ClientProvider.Provide<IMobileSettingClient>().FindAutoShippingWarehouses(_mobileSetting.Id))
                .Select(x => x.Id).ToList();
            var warehouses = await ViewCache.GetWarehouses();
            foreach (var warehouse in warehouses)
            {
                // The item's value is the warehouse object, which the OK handler casts back.
                checkedListBoxControlWarehouses.Items.Add(new CheckedListBoxItem(warehouse, warehouse.Name,
                    savedIds.Contains(warehouse.Id) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked));
            }
        }

        /// <summary>
        /// OK has no designer DialogResult, so the dialog stays open until the save completes.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            await ClientProvider.Provide<IMobileSettingClient>().SaveAutoShippingWarehouses(_mobileSetting.Id,
                checkedListBoxControlWarehouses.CheckedItems.Select(x => (WarehouseDto) x.Value).ToList());
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
