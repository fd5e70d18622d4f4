using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Lets the user pick a place from the list of all places; Place is the chosen one.
    /// </summary>
    public partial class PlaceListDialogView : BaseDialogView
    {
        public PlaceListDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public PlaceDto Place { get; private set; }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                bindingSourceItems.DataSource = await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto());
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            Place = gridViewItems.GetFocusedRow() as PlaceDto;

            // Nothing chosen keeps the dialog open.
            if (Place == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is PlaceDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
