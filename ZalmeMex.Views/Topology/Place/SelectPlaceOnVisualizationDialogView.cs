using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Topology.ViewModel;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Picks a place on the warehouse topology; OK returns the focused place in SelectedPlace and
    /// is refused while a sector or nothing is focused.
    /// </summary>
    public partial class SelectPlaceOnVisualizationDialogView : BaseDialogView
    {
        public SelectPlaceOnVisualizationDialogView()
        {
            InitializeComponent();
            warehouseTabView.SelectedObject += (sender, selected) => SelectedPlace = selected?.Dto as PlaceDto;
        }

        public PlaceDto SelectedPlace { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && SelectedPlace == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoPlaceChosen);
                e.Cancel = true;
                return;
            }

            base.OnFormClosing(e);
        }
    }
}
