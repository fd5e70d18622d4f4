using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Topology.WarehouseVisualization.Place;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Shows the given places, fetched with their logistic units, and the logistic units of the
    /// focused place. In ReadOnly mode nothing can be changed; in ShippingQuantityTaking mode the
    /// shipping quantity of each logistic unit can be entered and is read back from DataSource.
    /// </summary>
    public partial class PlacesDetailsDialogView : BaseDialogView
    {
        private PlacesDetailsMode _mode;

        public PlacesDetailsDialogView()
        {
            InitializeComponent();
            Mode = PlacesDetailsMode.ReadOnly;
        }

        public List<PlaceDto> DataSource
        {
            get => placeBindingSource.DataSource as List<PlaceDto>;
            set
            {
                placeBindingSource.DataSource = value;
                ShowLogisticUnits();
            }
        }

        public PlacesDetailsMode Mode
        {
            get => _mode;
            set
            {
                _mode = value;
                var takingQuantity = value == PlacesDetailsMode.ShippingQuantityTaking;
                gridViewLogisticUnits.OptionsBehavior.Editable = takingQuantity;
                gridColumnLogisticUnitsShippingQuantity.Visible = takingQuantity;
                gridColumnLogisticUnitsReference.OptionsColumn.AllowEdit = false;
                gridColumnLogisticUnitsMaterialReference.OptionsColumn.AllowEdit = false;
                gridColumnLogisticUnitsMaterialName.OptionsColumn.AllowEdit = false;
            }
        }

        private void ShowLogisticUnits()
        {
            var place = gridViewPlaces.GetFocusedRow() as PlaceDto;
            logisticUnitBindingSource.DataSource = place?.LogisticUnits?.ToList() ?? new List<LogisticUnitDto>();
        }

        private void GridViewPlacesFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowLogisticUnits();
        }
    }
}
