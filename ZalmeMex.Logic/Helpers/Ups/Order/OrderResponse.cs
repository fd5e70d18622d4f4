/*
 * These classes receive the reply to a shipment order. OrderResponse wraps a ShipmentResponse,
 * which holds a status Response and ShipmentResults. ShipmentResults carry the transportation,
 * service-option and total charges, the billing weight, the shipment identification number and the
 * per-package results. Charge amounts stay strings next to their currency codes and are never
 * converted to numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Helpers.Ups.Order
{
    public class ResponseStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Response
    {
        public ResponseStatus ResponseStatus { get; set; }
        public string TransactionReference { get; set; }
    }

    public class TransportationCharges
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }

    public class ServiceOptionsCharges
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }

    public class TotalCharges
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }

    public class ShipmentCharges
    {
        public TransportationCharges TransportationCharges { get; set; }
        public ServiceOptionsCharges ServiceOptionsCharges { get; set; }
        public TotalCharges TotalCharges { get; set; }
    }

    /// <summary>
    /// BillingWeight reuses the UnitOfMeasurement class declared with the order request in this
    /// namespace.
    /// </summary>
    public class BillingWeight
    {
        public UnitOfMeasurement UnitOfMeasurement { get; set; }
        public string Weight { get; set; }
    }

    public class ServiceOptionsCharges2
    {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }

    public class ImageFormat
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class ShippingLabel
    {
        public ImageFormat ImageFormat { get; set; }
        public string GraphicImage { get; set; }
    }

    public class ShipmentResults
    {
        public ShipmentCharges ShipmentCharges { get; set; }
        public BillingWeight BillingWeight { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        /// <summary>
        /// Newtonsoft.Json reads PackageResults through SingleOrArrayConverter instead of its
        /// default list handling, so the shape this list accepts depends on that converter.
        /// </summary>
        [JsonConverter(typeof(SingleOrArrayConverter<PackageResults>))]
        public List<PackageResults> PackageResults { get; set; }
    }

    public class ShipmentResponse
    {
        public Response Response { get; set; }
        public ShipmentResults ShipmentResults { get; set; }
    }

    public class OrderResponse
    {
        public ShipmentResponse ShipmentResponse { get; set; }
    }
}
