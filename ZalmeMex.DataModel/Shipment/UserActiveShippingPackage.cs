/*
 * Links one User to one ShippingPackage under its own Id, with no further data.
 */
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Shipment
{
    public class UserActiveShippingPackage
    {
        public virtual long Id { get; set; }

        public virtual User UserItem { get; set; }

        public virtual ShippingPackage ShippingPackage { get; set; }
    }
}
