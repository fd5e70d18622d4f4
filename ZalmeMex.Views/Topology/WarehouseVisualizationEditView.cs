/*
 * Shows one tab per warehouse, each holding a tree list built at runtime by copying the columns of
 * the designer's template tree (treeList1). Every tab's tree binds to the single shared
 * warehouseBindingSource, so only one warehouse is loaded at a time. LoadWarehouses builds the
 * tabs and loads the first warehouse, and the SelectedPageChanging handler loads a warehouse when
 * the user switches tabs. The ribbon commands edit warehouses, sectors, places and place
 * properties through the topology and place clients. After a change they usually patch
 * CurrentWarehouse in memory, rebuild the view model from it with
 * TopologyViewModelHelper.CreateViewModel and refresh the ViewCache lists. Warehouses,
 * CurrentWarehouse and IncludeRemoved are the state that all these methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Npoi.Mapper;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Topology.Place;
using ZalmeMex.Views.Topology.ViewModel;
using ZalmeMex.Views.Users;

namespace ZalmeMex.Views.Topology
{
    /// <summary>
    /// This view allows use to view the topology of a warehouse.
    /// A warehouse can have many sectors with many places.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.View)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Warehouse)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.SelectedSector)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Place)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place)]
    [ShowableView("WarehouseTopology")]
    [RequiredLicence(ZalmeMex.Common.License.LicenceType.Standard)]
    public partial class WarehouseVisualizationEditView : BaseView
    {
        /// <summary>
        /// Gets the current topology tree view model selected.
        /// </summary>
        private TopologyTreeViewModel Current => warehouseBindingSource.Current as TopologyTreeViewModel;

        /// <summary>
        /// The list of loaded warehouses
        /// </summary>
        private ICollection<WarehouseDto> Warehouses { get; set; }

        /// <summary>
        /// The current loaded warehouse
        /// </summary>
        private WarehouseDto CurrentWarehouse { get; set; }

        /// <summary>
        /// Indicates whether to show the removed entities.
        /// </summary>
        private bool IncludeRemoved { get; set; }

        /// <inheritdoc />
        public WarehouseVisualizationEditView()
        {
            // Builds the template tree whose columns LoadWarehouses copies into each warehouse
            // tab, and wires the tab control's SelectedPageChanging handler.
            InitializeComponent();
        }

        /// <inheritdoc />
        protected override async Task LoadDataAsync()
        {
            // Loading data means rebuilding every warehouse tab; OnOpeningAsync and
            // RemoveWarehouseCommand both come through here.
            await LoadWarehouses();
        }

        /// <inheritdoc />
        protected override async Task OnOpeningAsync()
        {
            // Opening the view runs the same full load as a refresh.
            await LoadDataAsync();
        }

        /// <summary>
        /// Loads all the warehouses in the database.
        /// </summary>
        /// <returns></returns>
        private async Task LoadWarehouses()
        {
            // The designer's page is hidden and every tab is removed before the rebuild; after
            // this, treeList1 is read only as a column template.
            xtraTabPage1.PageVisible = false;
            xtraTabControl1.TabPages.Clear();
            // The shared source is emptied first, so no tree keeps showing the previous warehouse
            // while the tabs are rebuilt.
            warehouseBindingSource.DataSource = null;
            // With removed entities shown, the list is fetched directly with IncludeRemoved;
            // otherwise the cached list is used, which this file fills from a default
            // WarehouseFilterDto request.
            if (IncludeRemoved)
            {
                Warehouses = await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto
                {
                    IncludeRemoved = true
                });
            }
            else
            {
                Warehouses = await ViewCache.GetWarehouses();
            }

            // The tab text is the warehouse name, and later code finds the warehouse by that text,
            // so two warehouses with the same name both resolve to the first match.
            foreach (var warehouse in Warehouses)
            {
                var treeListView = new TreeList { Dock = DockStyle.Fill, Name = warehouse.Name };
                treeListView.OptionsSelection.MultiSelect = true;
                treeListView.OptionsSelection.EnableAppearanceFocusedCell = false;
                treeListView.OptionsSelection.UseIndicatorForSelection = true;
                treeListView.OptionsView.ShowAutoFilterRow = true;
                // All trees share one binding source, so whichever warehouse was bound last
                // appears in every tab; only the visible tab matters.
                treeListView.DataSource = warehouseBindingSource;
                treeListView.KeyFieldName = "NodeId";
                treeListView.ParentFieldName = "ParentId";
                // Each template column is copied by field name, caption and unbound type and is
                // forced visible and read-only, so a column added to treeList1 in the designer
                // appears in every tab.
                foreach (TreeListColumn tolwColumnsToLoad in treeList1.Columns)
                {
                    var column = new TreeListColumn
                    {
                        FieldName = tolwColumnsToLoad.FieldName,
                        Caption = tolwColumnsToLoad.Caption,
                        UnboundType = tolwColumnsToLoad.UnboundType,
                        Visible = true,
                        OptionsColumn = { ReadOnly = true, AllowEdit = false },
                    };
                    // The Removed column is found by the template column's Name string, so
                    // renaming treeListColumn8 in the designer would leave it always visible.
                    if (tolwColumnsToLoad.Name == "treeListColumn8")
                    {
                        column.Visible = IncludeRemoved;
                    }
                    treeListView.Columns.Add(column);
                }
                // TabPages.Add with a string creates a page titled with the warehouse name, and
                // the tree is docked to fill it.
                xtraTabControl1.TabPages.Add(warehouse.Name).Controls.Add(treeListView);
            }

            // With no warehouses there are no tabs, name stays null, nothing is fetched and the
            // binding source keeps the null set above.
            var name = xtraTabControl1.TabPages.FirstOrDefault(x => x.TabIndex == 0)?.Text;
            if (name != null)
            {
                // The id is resolved by matching the tab text against the list loaded above.
                var warehouseId = Warehouses.FirstOrDefault(x => x.Name == name).Id;
                // Only this one warehouse is fetched in full, with sectors and its warehouse data,
                // honouring IncludeRemoved.
                var warehouse = await ClientProvider.Provide<ITopologyClient>().Warehouse(warehouseId, new PlaceFilterDto
                {
                    FetchSector = true,
                    FetchWarehouse = true,
                    IncludeRemoved = IncludeRemoved,
                    IncludeAlWarehouses = false,
                    Warehouses = new List<long> { warehouseId }
                });
                // CurrentWarehouse is the in-memory model that every command edits; the binding
                // source always shows a view model rebuilt from it.
                CurrentWarehouse = warehouse;
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
            }
        }

        /// <summary>
        /// Adds a new warehouse to the database.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Warehouse, "AddWarehouse", "Add")]
        private async Task AddWarehouseCommand()
        {
            // The dialog is disposed when the method ends because of the using declaration.
            using var form = EditViewProvider<WarehouseDto>.Provide(typeof(WarehouseEditView));
            form.DataSource = new WarehouseDto();
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // The warehouse cache is refreshed before the reload because LoadWarehouses reads
                // that cache unless removed entities are shown.
                ViewCache.SetWarehouses(
                    await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto()));
                await LoadWarehouses();
                // Setting SelectedTabPage fires SelectedPageChanging, which fetches the warehouse
                // shown on the last tab.
                xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages.Last();
            }
        }

        /// <summary>
        /// Show filter criteria.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.View, "ViewOrganization", "Grid48",
            WmsAction = WmsActions.OrganizeView)]
        private async Task ShowFilterCriteriaCommand()
        {
            // The dialog edits the stored "Topology" user filter, and this view uses only its
            // ShowRemoved flag.
            var form = EditViewProvider<UserFilterDto>.Provide(typeof(UserFilterEditView));
            ((UserFilterEditView)form.EditView).FilterName = "Topology";
            form.DataSource = FilterHelperOld.GetFilter<UserFilterDto>("Topology", null);
            // The flag is pre-filled with the current state, so confirming without a change keeps
            // the same view.
            form.DataSource.ShowRemoved = IncludeRemoved;
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // The flag must be set before the reload, because LoadWarehouses reads it both to
                // choose the warehouse source and to show the per-tab Removed column.
                IncludeRemoved = form.DataSource.ShowRemoved;
                await LoadWarehouses();
                treeListColumn8.Visible = IncludeRemoved;
            }
        }

        /// <summary>
        /// Refresh the view.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.View, WmsActions.OrganizeView, "RefreshView",
            "Refresh16")]
        private async Task RefreshView()
        {
            // A refresh rebuilds every tab from scratch and loads only the first warehouse.
            await LoadWarehouses();
        }

        /// <summary>
        /// Edits the name of the current warehouse.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Warehouse, "EditWarehouse", "Edit")]
        private async Task EditWarehouseCommand()
        {
            using var form = EditViewProvider<WarehouseDto>.Provide(typeof(WarehouseEditView));
            // The index is saved because LoadWarehouses clears and rebuilds the tabs.
            var currentIndex = xtraTabControl1.SelectedTabPageIndex;
            // The dialog edits the CurrentWarehouse object itself rather than a copy made here.
            form.DataSource = CurrentWarehouse;
            form.EditingMode = true;
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                ViewCache.SetWarehouses(
                    await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto()));
                await LoadWarehouses();
                // Restoring the index fires SelectedPageChanging, which loads that tab's warehouse
                // again.
                xtraTabControl1.SelectedTabPageIndex = currentIndex;
            }
        }

        /// <summary>
        /// Removes the current warehouse.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Warehouse, "RemoveWarehouse", "Remove")]
        private async Task RemoveWarehouseCommand()
        {
            // The lambda below captures this flag, so the question about logistic units is asked
            // at most once across all sectors.
            var hasLogisticUnits = false;
            // A warehouse can only be marked removed here when removed entities are shown, and
            // such a warehouse cannot be removed again.
            if (CurrentWarehouse.Removed)
            {
                MessageBoxHelper.Info(Resources.ErrorMessages.Warehouse_has_already_been_removed);
                return;
            }

            // The lambda receives a progress callback and a cancellation token; the ProgressView
            // disposes of itself at the end of the using block.
            using (var waitForm = new ProgressView(Resources.Captions.Cancel,
                Resources.Captions.Ok, async (setProgress, cancellationToken) =>
                {
                    // Server progress notifications are forwarded to the dialog while the delete
                    // runs, and the proxy is disposed in the finally block.
                    var notifications = ClientProvider.Client.GetNotificationProxy<BaseProgressNotification>();
                    try
                    {
                        notifications.Select(x => x).Subscribe(x =>
                        {
                            setProgress(x.Percent, x.Text);
                        });
                        // The first half of the bar is spread over the sector checks. With 4
                        // sectors, percent is 12.5 and the bar is set to 0, 13, 25 and 38 before
                        // the delete, then to 100. With no sectors, the division gives infinity,
                        // but the loop does not run.
                        var total = (double)CurrentWarehouse.Sectors.Count;
                        var percent = 50 / total;
                        double aux =  0;
                        foreach (var sector in CurrentWarehouse.Sectors)
                        {
                            // Once a sector with units has been found and the user has agreed, the
                            // remaining sectors are not queried.
                            if (hasLogisticUnits == false)
                            {
                                // Each sector's places are fetched together with their logistic
                                // units, so the warning is based on server data rather than on the
                                // local model.
                                var places = (await ClientProvider.Provide<ITopologyClient>().Sector(new PlaceFilterDto()
                                {
                                    FetchLogisticUnits = true,
                                    IncludeAllSectors = false,
                                    Sectors = new List<long> { sector.Id }
                                })).Places;
                                if (places.Any(x => x.LogisticUnits.Count > 0))
                                {
                                    hasLogisticUnits = true;

                                    if (MessageBoxHelper.Question(Resources.Messages
                                            .The_warehouse_that_you_are_trying_to_remove_has_places_where_there_are_logistic_units_the_removal_will_cause_access_to_these_units) == DialogResult.No)
                                    {
                                        // Answering No leaves the lambda before DeleteWarehouse,
                                        // so nothing is deleted.
                                        return;
                                    }
                                }
                            }
                            setProgress((int)Math.Ceiling(aux), null);
                            aux += percent;
                        }
                        
                        // The delete gets a 120-minute client timeout and the dialog's
                        // cancellation token.
                        await ClientProvider.Provide<ITopologyClient>(TimeSpan.FromMinutes(120), cancellationToken).DeleteWarehouse(CurrentWarehouse.Id);
                        setProgress(100, null);
                    }
                    finally
                    {
                        notifications?.Dispose();
                    }
                }, false, false))
            {
                waitForm.AutoClose = true;
                // The confirmation comes before the dialog is shown, so answering No never shows
                // the progress dialog.
                if (MessageBoxHelper.Question(
                        Resources.Messages.AreYouSureToRemoveItem) == DialogResult.Yes)
                {
                    if (waitForm.ShowDialog() == DialogResult.OK)
                    {
                        PushToastMessage(Resources.Messages.TheWarehouseHasBeenSuccessfullyDeleted);
                    }
                }
            }

            // This runs whatever the user answered: the warehouse and place caches are refetched,
            // then every tab is rebuilt.
            ViewCache.SetWarehouses(await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto()));
            ViewCache.SetPlaces(
                await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                {
                    FetchWarehouse = true,
                    FetchSector = true
                }));
            await LoadDataAsync();
        }

        /// <summary>
        /// Adds a new sector to the current warehouse from the database.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.SelectedSector, "AddSector", "Add")]
        private async Task AddSectorCommand()
        {
            // A sector cannot be added to a warehouse that is marked removed.
            if (CurrentWarehouse.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_add_a_sector_to_a_removed_warehouse);
                return;
            }
            
            using var form = EditViewProvider<SectorDto>.Provide(typeof(SectorPropertiesEditView));
            // The new sector's Warehouse is the cached DTO with the same id, not CurrentWarehouse.
            form.DataSource = new SectorDto
            {
                Warehouse = (await ViewCache.GetWarehouses()).FirstOrDefault(x => x.Id == CurrentWarehouse.Id)
            };
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // On OK, the DTO returned by the dialog is appended to the local model and the
                // view is rebuilt without refetching the warehouse.
                CurrentWarehouse.Sectors.Add(form.DataSource);
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                ViewCache.SetPlaces(
                    await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                    {
                        FetchSector = true,
                        FetchWarehouse = true
                    }));
            }
        }

        /// <summary>
        /// Modifies the properties of the sector selected in the visulaized warehouse.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.SelectedSector, "Sector_edit", "Edit")]
        private async Task EditSectorPropertiesCommand()
        {
            // Current is the row focused in the shared binding source, so it refers to the
            // warehouse on the visible tab.
            ValidationHelper.ValidateNotNull(Current);
            if (CurrentWarehouse.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_edit_a_sector_to_a_removed_warehouse);
                return;
            }
            using var form = EditViewProvider<SectorDto>.Provide(typeof(SectorPropertiesEditView));
            form.EditingMode = true;
            var sector = Current.Dto;
            // The exact runtime type decides the case: a place row is mapped to the sector that
            // contains that place object, and any other non-sector row is rejected.
            if(sector.GetType() != typeof(SectorDto))
            {
                if (sector.GetType() == typeof(PlaceDto))
                {
                    sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains((PlaceDto) sector));
                }
                else
                {
                    MessageBoxHelper.Error(Resources.ErrorMessages.NoSectorSelected);
                    return;
                }
            }
            // The sector is looked up again in CurrentWarehouse by Reference, so the dialog edits
            // the model's own instance.
            var currentSector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Reference == ((SectorDto)sector).Reference);
            // The sector's Warehouse is taken from the cache by name.
            currentSector.Warehouse = (await ViewCache.GetWarehouses()).FirstOrDefault(x => x.Name == CurrentWarehouse.Name);
            form.DataSource = currentSector;
            // Both counts count distinct values. For places at levels 1, 1, 2 with numbers 1, 2,
            // 1, LevelCount is 2 and PlaceCount is 2.
            form.DataSource.LevelCount = currentSector.Places.Select(x => x.Level).Distinct().Count();
            form.DataSource.PlaceCount = currentSector.Places.Select(x => x.Number).Distinct().Count();
            
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // Only Removed and Name are copied back into the local model before the view is
                // rebuilt.
                CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == currentSector.Id).Removed = form.DataSource.Removed;
                CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == currentSector.Id).Name = form.DataSource.Name;
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
            }
        }

        /// <summary>
        /// Deletes the selected sector in the visualized warehouse.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.SelectedSector, "DeleteSector", "Remove")]
        private async void DeleteSectorCommand()
        {
            // This command is async void, so the ribbon does not await it.
            ValidationHelper.ValidateNotNull(Current);
            SectorDto sector;
            // Only a row whose DTO is exactly a SectorDto can be deleted here.
            if (Current.Dto.GetType() == typeof(SectorDto))
            {
                sector = (SectorDto)Current.Dto;
            }
            else
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.This_is_not_a_sector);
                return;
            }
            if (sector.Removed)
            {
                MessageBoxHelper.Info(Resources.ErrorMessages.Sector_has_already_been_removed);
                return;
            }

            if (MessageBoxHelper.Question(
                    Resources.Messages.AreYouSureToRemoveItem) == DialogResult.Yes)
            {
                // The sector's places are fetched with their logistic units only to decide whether
                // to show the second warning.
                var places = (await ClientProvider.Provide<ITopologyClient>().Sector(new PlaceFilterDto()
                {
                    IncludeAllSectors = false,
                    Sectors = new List<long> { sector.Id },
                    FetchLogisticUnits = true,
                    FetchSector = true
                })).Places;
                if (places.Any(x => x.LogisticUnits.Count > 0))
                {
                    if (MessageBoxHelper.Question(Resources.Messages
                            .In_the_selected_sector_there_are_places_to_which_logistic_units_are_attached_removing_the_sector_will_remove_places_it_will_not_be_possible_to_retrieve_units_from_these_places) == DialogResult.No)
                    {
                        return;
                    }
                }
                // With removed entities shown, the sector and all its places stay in the model
                // marked Removed; otherwise the selected sector instance is taken out of the list.
                if (IncludeRemoved)
                {
                    CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Removed = true;
                    CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places.ForEach(x => x.Removed = true);
                }
                else
                {
                    CurrentWarehouse.Sectors.Remove(sector);
                }
                // The view is rebuilt from the local change before the server delete is awaited.
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                await ClientProvider.Provide<ITopologyClient>().DeleteSector(sector.Id);
                ViewCache.SetPlaces(
                    await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                    {
                        FetchWarehouse = true, 
                        FetchSector = true
                    }));
                PushToastMessage(Resources.Messages.ItemsRemovedCorrectly);
            }
        }

        /// <summary>
        /// Imports a list of places from a xlsx file.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Place, "Import", "Import")]
        private async Task ImportMaterialCatalogCommand()
        {
            // The import dialog runs modally, and whatever it returns, the current warehouse is
            // fetched again afterwards.
            using (var view = new ImportPlacesDialogView())
            {
                view.StartPosition = FormStartPosition.CenterScreen;
                view.ShowDialog();
            }
            var id = CurrentWarehouse.Id;
            // The refetch uses the same filter as LoadWarehouses, so imported places appear in the
            // current tab.
            var warehouse = await ClientProvider.Provide<ITopologyClient>().Warehouse(id, new PlaceFilterDto   
            {
                FetchSector = true,
                FetchWarehouse = true,
                IncludeRemoved = IncludeRemoved,
                IncludeAlWarehouses = false,
                Warehouses = new List<long> { id }
            });
            CurrentWarehouse = warehouse;
            warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
        }

        /// <summary>
        /// Adds a new place to the selected sector in the visualized warehouse.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place, "Add_place", "Add")]
        private async Task AddPlaceCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // When a place row is selected, the new place goes into that place's sector; when a
            // sector row is selected, it goes into that sector.
            var place = new PlaceDto();
            var sector = new SectorDto();
            if (Current.Dto.GetType() == typeof(PlaceDto))
            {
                place = (PlaceDto)Current.Dto;
                sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains(place));
            }
            else
            {
                if (Current.Dto.GetType() == typeof(SectorDto))
                {
                    sector = (SectorDto)Current.Dto;
                }
                else
                {
                    MessageBoxHelper.Error(Resources.ErrorMessages.NoItemSelected);
                    return;
                }
            }
            
            // For a place row whose sector is not found, sector is null at this point.
            if (sector.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_add_a_place_to_a_removed_sector);
                return;
            }
            
            using var form = EditViewProvider<PlaceDto>.Provide(typeof(PlaceEditView));
            // A selected place always has a non-zero Id, so its own Sector is used. A sector row
            // leaves place as a new DTO with Id 0, so the selected sector is used.
            form.DataSource = new PlaceDto
            {
                Sector = place.Id != 0 ? place.Sector :  sector
            };
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // The new place is appended to the local sector found by sector Id.
                CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places
                    .Add(form.DataSource);
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                ViewCache.SetPlaces(
                    await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                    {
                        FetchSector = true, 
                        FetchWarehouse = true
                    }));
            }
        }
        
        /// <summary>
        /// Modifies the properties of the selected place in the visualized warehouse.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place, "Edit_place", "Edit")]
        private async Task EditPlaceCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            PlaceDto place;
            if (Current.Dto.GetType() == typeof(PlaceDto))
            {
                place = (PlaceDto)Current.Dto;
            }
            else
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.This_is_not_a_place);
                return;
            }

            // place.Sector is set from the local model before the dialog opens, so the dialog sees
            // the place's current sector.
            var sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains(place));
            place.Sector = sector;
            if (sector.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_edit_a_place_in_a_removed_sector);
                return;
            }
            using var form = EditViewProvider<PlaceDto>.Provide(typeof(PlaceEditView));
            form.EditingMode = true;
            form.DataSource = place;
            var result = await form.ShowDialogAsync();
            if (result == DialogResult.OK)
            {
                // Only Name and Reference are copied back, and the place is found by Id across all
                // sectors.
                CurrentWarehouse.Sectors.SelectMany(x => x.Places)
                    .FirstOrDefault(x => x.Id == place.Id).Name = form.DataSource.Name;
                CurrentWarehouse.Sectors.SelectMany(x => x.Places)
                    .FirstOrDefault(x => x.Id == place.Id).Reference = form.DataSource.Reference;
                warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);

                ViewCache.SetPlaces(
                    await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                    {
                        FetchWarehouse = true, 
                        FetchSector = true
                    }));
            }
        }

        /// <summary>
        /// Modifies the selected place properties in the visualized warehouse from the dedicated dialog.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place, "EditPlaceProperties", "Edit")]
        private async Task EditPlacePropertiesCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // A removed warehouse is rejected with the same message as a removed sector.
            if (CurrentWarehouse.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_edit_a_place_in_a_removed_sector);
                return;
            }
            PlaceDto place;
            if (Current.Dto.GetType() == typeof(PlaceDto))
            {
                place = (PlaceDto)Current.Dto;
            }
            else
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.This_is_not_a_place);
                return;
            }

            // The place object is matched by Contains against CurrentWarehouse's sectors.
            var sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains(place));
            if (sector.Removed)
            {
                MessageBoxHelper.Info(Resources.Messages.You_cannot_edit_a_place_in_a_removed_sector);
                return;
            }
            
            // The dialog always edits a record that has an Id.
            PlacePropertiesDto properties = await GetOrCreatePlaceProperties(place);

            // This method updates only the local model; the properties record already exists
            // before the dialog opens, even if the dialog is cancelled.
            using (var propertiesForm = EditViewProvider<PlacePropertiesDto>.Provide(typeof(PlacePropertiesEditView)))
            {
                propertiesForm.DataSource = properties;
                var resultProperties = await propertiesForm.ShowDialogAsync();
                if (resultProperties == DialogResult.OK)
                {
                    // The local place's PlaceProperties is replaced by the dialog's DTO, and the
                    // view is rebuilt.
                    CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places
                        .FirstOrDefault(x => x.Id == place.Id).PlaceProperties = propertiesForm.DataSource;
                    warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                }
            }

        }

        /// <summary>
        /// The place's stored properties. A place without stored properties gets an empty record
        /// created first, so the result always has an Id.
        /// </summary>
        private async Task<PlacePropertiesDto> GetOrCreatePlaceProperties(PlaceDto place)
        {
            // This is one lookup request, plus a create request when no record is stored; the
            // create sets only PlaceId and stores the returned Id.
            PlacePropertiesDto properties = await ClientProvider.Provide<IPlaceClient>().PlaceProperties(place.Id);
            if (properties == null)
            {
                properties = new PlacePropertiesDto{ PlaceId = place.Id};
                properties.Id = await ClientProvider.Provide<IPlaceClient>().CreatePlaceProperties(properties, place.Id);
            }
            return properties;
        }

        /// <summary>
        /// Modifies the properties of multiple places in the visualized warehouse from the dedicated dialog.
        /// </summary>
        ///
        /// <returns>The operation result.</returns>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place, "EditManyPlaceProperties", "AdvancedEdit")]
        private async Task EditMultiplePlacePropertiesCommand()
        {
            // The selection is read from the tree on the selected tab (its first control), because
            // multi-selection is held per tree and not in the shared binding source.
            var controlCollection = xtraTabControl1.SelectedTabPage.Controls;
            var treeView = (TreeList)controlCollection[0];
            var selectedItems = treeView.Selection;
            ValidationHelper.ValidateAtLeastOne(selectedItems);
            MessageBoxHelper.Info(Resources.Messages.YouEditThePropertiesOfManyPlacesSavingWillOverwriteThePropertiesInAllMarkedPlaces);
            using (var propertiesForm = EditViewProvider<PlacePropertiesDto>.Provide(typeof(PlacePropertiesEditView)))
            {
                // A fresh empty DTO is edited, so every field in the dialog overwrites the same
                // field in every selected place.
                propertiesForm.InMemoryMode = true;
                propertiesForm.DataSource = new PlacePropertiesDto();
                var resultProperties = await propertiesForm.ShowDialogAsync();

                if (resultProperties == DialogResult.OK)
                {
                    foreach (TreeListNode node in selectedItems)
                    {
                        // Each selected node is mapped back to its view model through the tree.
                        var viewModel = (TopologyTreeViewModel)treeView.GetDataRecordByNode(node);
                        // Only place rows are updated; sector rows in the selection are skipped.
                        if (!(viewModel.Dto is PlaceDto place))
                        {
                            continue;
                        }
                        // Each place is updated through its own stored properties Id (the local
                        // model's properties may carry none).
                        var propertiesId = (await GetOrCreatePlaceProperties(place)).Id;
                        // Requests are awaited one place at a time. For three places with no
                        // stored properties, this makes three lookups, three creates and three
                        // updates.
                        await ClientProvider.Provide<IPlaceClient>().UpdatePlaceProperties(propertiesForm.DataSource, place.Id, 
                    propertiesId);
                        var sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains(place));
                        // Every updated place is given the same DTO instance from the dialog.
                        CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places
                            .FirstOrDefault(x => x.Id == place.Id).PlaceProperties = propertiesForm.DataSource;
                    }

                    // The view is rebuilt once, after all places have been updated.
                    warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                }
            }

        }

        /// <summary>
        /// Removes the selected place in the visualized warehouse.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Place, "Delete_place", "Remove")]
        private async void DeletePlaceCommand()
        {
            // This command is async void, so the ribbon does not await it.
            ValidationHelper.ValidateNotNull(Current);
            PlaceDto place;
            if (Current.Dto.GetType() == typeof(PlaceDto))
            {
                place = (PlaceDto)Current.Dto;
            }
            else
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.This_is_not_a_place);
                return;
            }
            if (place.Removed)
            {
                MessageBoxHelper.Info(Resources.ErrorMessages.Place_has_already_been_removed);
                return;
            }

            if (MessageBoxHelper.Question(
                    Resources.Messages.AreYouSureToRemoveItem) == DialogResult.Yes)
            {
                // The place is fetched again with its logistic units, because the local model is
                // not loaded with them.
                var detailedPlace = await ClientProvider.Provide<IPlaceClient>().Place(place.Id, new PlaceFilterDto {FetchLogisticUnits = true});
                if (detailedPlace.LogisticUnits.Any())
                {
                    if (MessageBoxHelper.Question(Resources.Messages.There_are_logistic_units_in_the_selected_place_after_this_operation_it_will_not_be_possible_to_select_any_logistic_unit) == DialogResult.No)
                    {
                        return;
                    }
                }
                var sector = CurrentWarehouse.Sectors.FirstOrDefault(x => x.Places.Contains(place));
                // The server delete happens before the local model changes.
                await ClientProvider.Provide<IPlaceClient>().DeletePlace(place.Id);
                // With removed entities shown, the place stays marked Removed and no toast is
                // shown and the cache is not refreshed; otherwise it is removed, a toast is shown
                // and the place cache is refreshed.
                if (IncludeRemoved)
                {
                    CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places.FirstOrDefault(x => x.Id == place.Id).Removed = true;
                    warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                }
                else
                {
                    CurrentWarehouse.Sectors.FirstOrDefault(x => x.Id == sector.Id).Places.Remove(place);
                    warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(CurrentWarehouse);
                    PushToastMessage(Resources.Messages.ItemsRemovedCorrectly);
                    ViewCache.SetPlaces(
                        await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto
                        {
                            FetchWarehouse = true, 
                            FetchSector = true
                        }));
                }
            }
        }

        /// <summary>
        /// Called before the page is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event Arguments, containing:
        ///  - Prev Page, The Page of the Current Page.
        ///  - Page, The new Page.
        /// </param>
        private async void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // This sets the template column's visibility; the per-tab trees got their Removed
            // column visibility when LoadWarehouses built them.
            treeListColumn8.Visible = IncludeRemoved;
            // Clearing the shared source when moving between differently titled tabs hides the old
            // warehouse while the new one loads.
            if (e.PrevPage != null && e.Page != null && e.Page.Text != e.PrevPage.Text)
            {
                warehouseBindingSource.DataSource = null;
            }
            // The warehouse is found by tab text; until LoadWarehouses has filled Warehouses,
            // nothing is loaded here.
            if (Warehouses != null && e.Page != null && !string.IsNullOrEmpty(e.Page.Text))
            {
                var warehouseId = Warehouses.FirstOrDefault(x => x.Name == e.Page.Text).Id;

                // Before any warehouse has been loaded, CurrentWarehouse is null and this handler
                // fetches nothing, so LoadWarehouses does the first load. A tab titled with the
                // current warehouse's name is not fetched again.
                if (CurrentWarehouse != null && e.Page.Text != CurrentWarehouse.Name)
                {
                    // Unlike LoadWarehouses, this fetch also requests place properties. The
                    // handler is async void, so the tab switch completes before the data arrives.
                    var warehouse = await ClientProvider.Provide<ITopologyClient>().Warehouse(warehouseId, new PlaceFilterDto
                    {
                        FetchWarehouse = true,
                        FetchSector = true,
                        FetchPlaceProperties = true,
                        IncludeAlWarehouses = false,
                        Warehouses = new List<long> { warehouseId },
                        IncludeRemoved = IncludeRemoved
                    });
                    // A null result leaves CurrentWarehouse and the binding source as they were.
                    if (warehouse != null)
                    {
                        CurrentWarehouse = warehouse;
                        warehouseBindingSource.DataSource = TopologyViewModelHelper.CreateViewModel(warehouse);
                    }
                }
            }
        }
    }
}
