/*
 * Flattens an InOrder entry into an InOrderDto. It reads the material, the material's measurement
 * unit, the delivery document and that document's supplier without null checks, so all of them are
 * expected to be loaded; only a missing advised warehouse is tolerated, giving a null reference.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class InOrderMapper
	{
		public static InOrderDto MapToDto(this InOrder inOrder)
		{
			return new InOrderDto
			       {
				       Id = inOrder.Id,
				       MaterialName = inOrder.Material.Name,
				       MaterialReference = inOrder.Material.Reference,
				       Quantity = inOrder.Quantity,
				       Supplier = inOrder.DeliveryDocument.Supplier.Reference,
				       Unit = inOrder.Material.MeasurementUnit.Name,
				       DeliveryDocumentNumber = inOrder.DeliveryDocument.Number,
				       Length = inOrder.Length,
					   AdvisedWarehouseReference = inOrder.DeliveryDocument.AdvisedWarehouse?.Reference
				   };
		}
	}
}
