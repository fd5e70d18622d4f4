using System;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Lists the shipping document positions that match the filter given by the caller, for
    /// example all positions of one recipient.
    /// </summary>
    public partial class ShippingPositionsDialogView : BaseDialogView
    {
        private readonly ShippingDocumentPositionFilterDto _filter;

        public ShippingPositionsDialogView(ShippingDocumentPositionFilterDto filter)
        {
            InitializeComponent();
            _filter = filter;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                var positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(_filter);
                shippingDocumentPositionBindingSource.DataSource = positions.Items.ToList();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
