using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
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
            // The server proposes the logistic units each position is released from (as the list's release does).
            var positions = (await ClientProvider.Provide<IShippingDocumentClient>().PreviewDocumentWithUnits(DataSource.Id, new LogisticUnitAdviserParamsDto())).Positions.OrderBy(x => x.PositionOrder).ToList();
            positions.ForEach(x => x.ShippingDocument = null);
            bindingSourceItems.DataSource = positions;
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Positions = (List<ShippingDocumentPositionDto>) bindingSourceItems.DataSource;
            // The quantity entered is taken from the units proposed, in their order.
            foreach (var position in DataSource.Positions)
            {
                var left = position.Quantity ?? 0;
                foreach (var unit in position.LogisticUnits)
                {
                    unit.ShippingQuantity = Math.Min(unit.ShippingQuantity ?? 0, left);
                    left -= unit.ShippingQuantity.Value;
                }
            }

            await ClientProvider.Provide<IShippingDocumentClient>().Release(DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
