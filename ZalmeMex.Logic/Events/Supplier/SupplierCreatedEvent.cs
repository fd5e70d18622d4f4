/*
 * Event payload naming a newly created supplier and the user who created it, both as longs.
 */
namespace ZalmeMex.Logic.Events.Supplier
{
    public class SupplierCreatedEvent : IWmsEvent
    {
        public SupplierCreatedEvent(long supplierId, long userId)
        {
            SupplierId = supplierId;
            UserId = userId;
        }

        public long SupplierId { get; set; }
        public long UserId { get; set; }
    }
}
