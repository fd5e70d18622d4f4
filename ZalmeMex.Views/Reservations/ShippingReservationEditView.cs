/*
 * Fetches the reservations of the bound shipping document into an editable grid and sends the
 * whole edited list back. Only the Quantity column takes edits. InitializeViewAsync must run
 * before saving, since PerformSaveAsync casts the grid's data source to the list placed there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Reservations
{
    /// <summary>
    /// The stock reservations of an order: the reserved quantity of each logistic unit may be
    /// changed, and the whole list is sent back to the server.
    /// </summary>
    public partial class ShippingReservationEditView : BaseEditView<ShippingDocumentDto>
    {
        public ShippingReservationEditView()
        {
            InitializeComponent();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                // Locks every column but Quantity, while the view itself stays Editable so that
                // one cell can change.
                column.OptionsColumn.AllowEdit = column.FieldName == nameof(ReservationDto.Quantity);
            }
        }

        protected override async Task InitializeViewAsync()
        {
            var reservations = await ClientProvider.Provide<IShippingDocumentClient>().Reservations(new ReservationFilterDto
            {
                IncludeAllShippingDocuments = false,
                ShippingDocuments = new List<long> { DataSource.Id }
            });
            // A List is kept so the save can send back these same edited objects.
            bindingSourceItems.DataSource = reservations.ToList();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IShippingDocumentClient>().ReservationUpdate(DataSource.Id, (List<ReservationDto>) bindingSourceItems.DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            // Updating resends the full list, exactly like saving.
            return PerformSaveAsync();
        }
    }
}
