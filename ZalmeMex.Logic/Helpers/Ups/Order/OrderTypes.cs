// JSON types of the UPS shipping request and response, written from OrderRequest/OrderResponse and Commands/Courier/Ups.
using System;

namespace ZalmeMex.Logic.Helpers.Ups.Order
{
    /// <summary>
    /// Shared by ShipTo and Shipper below. All four parts are plain strings with no default value,
    /// so any part that is not assigned stays null.
    /// </summary>
    public class Address
    {
        public string AddressLine { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }
    }

    /// <summary>
    /// Carries only TrackingNumber, which stays null until something assigns it.
    /// </summary>
    public class PackageResults
    {
        public string TrackingNumber { get; set; }
    }

    /// <summary>
    /// Has the same Name, AttentionName, Phone and Address members as Shipper, but no
    /// ShipperNumber.
    /// </summary>
    public class ShipTo
    {
        public string Name { get; set; }

        public string AttentionName { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.Phone Phone { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.Address Address { get; set; }
    }

    /// <summary>
    /// Groups the three parts of one request. Each part starts as null, and these types neither
    /// check nor fill in any of them.
    /// </summary>
    public class ShipmentRequest
    {
        public ZalmeMex.Logic.Helpers.Ups.Order.Request Request { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.Shipment Shipment { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.LabelSpecification LabelSpecification { get; set; }
    }

    public class Shipper
    {
        public string Name { get; set; }

        public string AttentionName { get; set; }

        public string ShipperNumber { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.Phone Phone { get; set; }

        public ZalmeMex.Logic.Helpers.Ups.Order.Address Address { get; set; }
    }
}
