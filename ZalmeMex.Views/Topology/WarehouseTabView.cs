/*
 * Builds one tab per cached warehouse, each holding a non-editable tree list, and fills a tab's
 * tree through the topology client when that tab is shown. OnLoad sets up the tabs once. After
 * that, SelectedPageChanged calls LoadPage, which treats the tree list's DataSource as its
 * already-loaded marker. The page-to-warehouse dictionary is the state that links a tab to the
 * warehouse id it fetches. Focus changes in any tree are forwarded to subscribers as view model
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Topology.ViewModel;

namespace ZalmeMex.Views.Topology
{
    /// <summary>
    /// Read-only topology of the warehouses: one tab per warehouse with the tree of its sectors and
    /// places. A warehouse's sectors and places are fetched the first time its tab is shown. The
    /// focused row is reported through SelectedObject and the selected rows through
    /// SelectedObjects.
    /// </summary>
    public partial class WarehouseTabView : XtraUserControl
    {
        /// <summary>
        /// Maps each tab page to the cached warehouse it shows; LoadPage ignores pages that are
        /// missing from it.
        /// </summary>
        private readonly Dictionary<XtraTabPage, WarehouseDto> _warehouses = new Dictionary<XtraTabPage, WarehouseDto>();
        /// <summary>
        /// Set before the first await, so a second OnLoad call does not rebuild the tabs and drop
        /// trees that are already loaded, even one that arrives while warehouses are still loading.
        /// </summary>
        private bool _loaded;

        public WarehouseTabView()
        {
            InitializeComponent();
        }

        public event EventHandler<TopologyTreeViewModel> SelectedObject;

        public event EventHandler<IList<TopologyTreeViewModel>> SelectedObjects;

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_loaded)
            {
                return;
            }

            _loaded = true;
            // OnLoad is async void and nothing awaits it, so errors from the cache or the client
            // are caught here and shown in a message box.
            try
            {
                await LoadWarehouses();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task LoadWarehouses()
        {
            // Tabs and the map are cleared together, so no stale page stays as a dictionary key.
            xtraTabControl.TabPages.Clear();
            _warehouses.Clear();
            foreach (var warehouse in await ViewCache.GetWarehouses())
            {
                // Each page object is its own dictionary key, so two warehouses with the same name
                // still get separate tabs and separate fetches.
                var treeList = CreateTreeList(warehouse.Name);
                var page = xtraTabControl.TabPages.Add(warehouse.Name);
                page.Controls.Add(treeList);
                _warehouses.Add(page, warehouse);
            }

            // The selected tab after building is loaded here. With no warehouses there is no
            // selected page, and nothing is fetched.
            if (xtraTabControl.SelectedTabPage != null)
            {
                await LoadPage(xtraTabControl.SelectedTabPage);
            }
        }

        private TreeList CreateTreeList(string name)
        {
            var treeList = new TreeList { Dock = System.Windows.Forms.DockStyle.Fill, Name = name };
            // Multi-select feeds the SelectedObjects event, and the focused cell gets no separate
            // highlight.
            treeList.OptionsSelection.MultiSelect = true;
            treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsView.ShowAutoFilterRow = true;
            // The view model rows form the tree through NodeId and ParentId, so a sector row is the
            // parent of its place rows.
            treeList.KeyFieldName = nameof(TopologyTreeViewModel.NodeId);
            treeList.ParentFieldName = nameof(TopologyTreeViewModel.ParentId);
            treeList.Columns.AddRange(new[]
            {
                Column(nameof(TopologyTreeViewModel.Reference), ZalmeMex.Resources.Captions.Reference),
                Column(nameof(TopologyTreeViewModel.Name), ZalmeMex.Resources.Captions.Name),
                Column(nameof(TopologyTreeViewModel.Level), "Level"),
                Column(nameof(TopologyTreeViewModel.Number), "Number"),
                Column(nameof(TopologyTreeViewModel.Priority), "Priority"),
                Column(nameof(TopologyTreeViewModel.PackageType), "Package type"),
                Column(nameof(TopologyTreeViewModel.MaximumDimensions), "Maximum dimensions"),
                Column(nameof(TopologyTreeViewModel.MaxWeight), "Max weight"),
                Column(nameof(TopologyTreeViewModel.MaxQuantity), "Max quantity"),
                Column(nameof(TopologyTreeViewModel.PickingOrder), "Picking order"),
                Column(nameof(TopologyTreeViewModel.IsPickingPlace), "Picking place")
            });
            // One handler serves every tree and reads the tree from sender.
            treeList.FocusedNodeChanged += TreeListFocusedNodeChanged;
            return treeList;
        }

        private static TreeListColumn Column(string fieldName, string caption)
        {
            // Each column is read-only and not editable, in line with the tree's Editable = false.
            return new TreeListColumn
            {
                FieldName = fieldName,
                Caption = caption,
                Visible = true,
                OptionsColumn = { ReadOnly = true, AllowEdit = false }
            };
        }

        /// <summary>
        /// Fetches the sectors and places of the tab's warehouse once; later visits keep the tree.
        /// </summary>
        private async Task LoadPage(XtraTabPage page)
        {
            // Pages not built by LoadWarehouses have no TreeList and are skipped.
            var treeList = page.Controls.OfType<TreeList>().FirstOrDefault();
            // A non-null DataSource means this page was already fetched, so revisiting a tab does
            // not call the client again.
            if (treeList == null || treeList.DataSource != null || !_warehouses.TryGetValue(page, out var warehouse))
            {
                return;
            }

            // The filter limits the fetch to this one warehouse and asks for sector and warehouse
            // data along with the places.
            var warehouseWithPlaces = await ClientProvider.Provide<ITopologyClient>().Warehouse(warehouse.Id, new PlaceFilterDto
            {
                FetchSector = true,
                FetchWarehouse = true,
                IncludeAlWarehouses = false,
                Warehouses = new List<long> { warehouse.Id }
            });
            // CreateViewModel never returns null, so even an empty warehouse sets a non-null
            // DataSource and is not fetched again.
            treeList.DataSource = TopologyViewModelHelper.CreateViewModel(warehouseWithPlaces).ToList();
        }

        private async void XtraTabControlSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // With no page selected there is nothing to load.
            if (e.Page == null)
            {
                return;
            }

            // This handler is async void and nothing awaits it, so a failed fetch is caught and
            // shown here instead of escaping.
            try
            {
                await LoadPage(e.Page);
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void TreeListFocusedNodeChanged(object sender, EventArgs e)
        {
            var treeList = (TreeList)sender;
            // When no node is focused, null is raised rather than nothing, so subscribers learn
            // that the focus is gone.
            SelectedObject?.Invoke(this, treeList.FocusedNode == null ? null : (TopologyTreeViewModel)treeList.GetDataRecordByNode(treeList.FocusedNode));
            // The selection list is rebuilt only on focus changes; a change of selection that
            // leaves the focus where it is raises nothing. The list is empty when no row is
            // selected.
            SelectedObjects?.Invoke(this, treeList.Selection.Cast<TreeListNode>()
                .Select(x => (TopologyTreeViewModel)treeList.GetDataRecordByNode(x)).ToList());
        }
    }
}
