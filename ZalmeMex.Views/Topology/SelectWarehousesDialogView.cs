using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Topology
{
    /// <summary>
    /// Picks warehouses from the list of the current site. The warehouses whose ids are in
    /// WarehouseIds start checked; SelectedWarehouses holds the checked ones after OK.
    /// </summary>
    public partial class SelectWarehousesDialogView : BaseDialogView
    {
        public SelectWarehousesDialogView()
        {
            InitializeComponent();
        }

        public List<long> WarehouseIds { get; set; } = new List<long>();

        public IEnumerable<WarehouseDto> SelectedWarehouses =>
            checkedListBoxControlWarehouses.CheckedItems.Select(x => (WarehouseDto) x.Value).ToList();

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var warehouses = await ViewCache.GetWarehouses();
            foreach (var warehouse in warehouses)
            {
                checkedListBoxControlWarehouses.Items.Add(new CheckedListBoxItem(warehouse, warehouse.Name,
                    WarehouseIds != null && WarehouseIds.Contains(warehouse.Id) ? CheckState.Checked : CheckState.Unchecked));
            }
        }
    }
}
