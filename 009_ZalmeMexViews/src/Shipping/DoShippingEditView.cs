using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Releases a shipping document: the released quantity of each position is entered (the planned one is proposed) and the document is released on the server.
    /// </summary>
    public partial class DoShippingEditView : BaseEditView<ShippingDocumentDto>
    {
        public DoShippingEditView()
        {
            InitializeComponent();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                column.OptionsColumn.AllowEdit = column.FieldName == "Quantity";
            }
        }

        protected override async Task InitializeViewAsync()
        {
            var positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(DataSource.Id);
            foreach (var position in positions.Where(x => x.Quantity == null))
            {
                position.Quantity = position.PlannedQuantity;
            }

            bindingSourceItems.DataSource = positions.OrderBy(x => x.PositionOrder).ToList();
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Positions = (List<ShippingDocumentPositionDto>) bindingSourceItems.DataSource;
            await ClientProvider.Provide<IShippingDocumentClient>().Release(DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
