/*
 * These classes form the object graph for creating a shipment: an OrderRequest pairs the
 * credentials in UPSSecurity with a ShipmentRequest. A Shipment gathers the shipper, recipient,
 * payment, rating options, references, service, packages and service options. Each class is a
 * plain property bag with no logic, so the graph goes out in whatever shape the caller fills in.
 * Every leaf value is a string, including weights, money amounts and label sizes, so the caller
 * must format numbers before assigning them.
 */
using System.Collections.Generic;

namespace ZalmeMex.Logic.Helpers.Ups.Order
{
    public class UsernameToken
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ServiceAccessToken
    {
        public string AccessLicenseNumber { get; set; }
    }

    /// <summary>
    /// Holds the account login and the access license number. The Recovery and Status namespaces
    /// each declare this same shape again, so a change here does not carry over to them.
    /// </summary>
    public class UPSSecurity
    {
        public UsernameToken UsernameToken { get; set; }
        public ServiceAccessToken ServiceAccessToken { get; set; }
    }

    public class Request
    {
        public string RequestOption { get; set; }
        public string TransactionReference { get; set; }
    }

    public class Phone
    {
        public string Number { get; set; }
    }

    public class BillShipper
    {
        public string AccountNumber { get; set; }
    }

    public class ShipmentCharge
    {
        public string Type { get; set; }
        public BillShipper BillShipper { get; set; }
    }

    public class PaymentInformation
    {
        public ShipmentCharge ShipmentCharge { get; set; }
    }

    public class ShipmentRatingOptions
    {
        public string NegotiatedRatesIndicator { get; set; }
    }

    public class ReferenceNumber
    {
        public string Value { get; set; }
    }

    public class Service
    {
        public string Code { get; set; }
    }

    public class Packaging
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class UnitOfMeasurement
    {
        public string Code { get; set; }
    }

    public class PackageWeight
    {
        public UnitOfMeasurement UnitOfMeasurement { get; set; }
        /// <summary>
        /// Weight is a string, so its precision and format are the caller's choice.
        /// UnitOfMeasurement gives the unit the value is read in.
        /// </summary>
        public string Weight { get; set; }
    }

    public class Package
    {
        public string Description { get; set; }
        public Packaging Packaging { get; set; }
        public PackageWeight PackageWeight { get; set; }
    }

    public class EMail
    {
        public string EMailAddress { get; set; }
        public string UndeliverableEMailAddress { get; set; }
    }

    public class Notification
    {
        /// <summary>
        /// Notification keeps its codes and its e-mail entries in two separate lists. Each EMail
        /// entry pairs an address with an undeliverable-mail address.
        /// </summary>
        public List<string> NotificationCode { get; set; }
        public List<EMail> EMail { get; set; }
    }

    public class COD
    {
        public string CODFundsCode { get; set; }
        public CODAmount CODAmount { get; set; }
    }

    public class CODAmount
    {
        public string CurrencyCode { get; set; }
        /// <summary>
        /// MonetaryValue is a string paired with CurrencyCode, and nothing here parses or checks
        /// the amount.
        /// </summary>
        public string MonetaryValue { get; set; }
    }

    public class ShipmentServiceOptions
    {
        public Notification Notification { get; set; }
        public COD COD { get; set; }
    }

    public class Shipment
    {
        public string Description { get; set; }
        public Shipper Shipper { get; set; }
        public ShipTo ShipTo { get; set; }
        public PaymentInformation PaymentInformation { get; set; }
        public ShipmentRatingOptions ShipmentRatingOptions { get; set; }
        /// <summary>
        /// ReferenceNumber and Package are lists, so one shipment can carry several references and
        /// several packages.
        /// </summary>
        public List<ReferenceNumber> ReferenceNumber { get; set; }
        public Service Service { get; set; }
        public List<Package> Package { get; set; }
        public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
    }

    public class LabelImageFormat
    {
        public string Code { get; set; }
    }

    public class LabelStockSize
    {
        /// <summary>
        /// Height and Width are strings as well, and they are passed through exactly as the caller
        /// sets them.
        /// </summary>
        public string Height { get; set; }
        public string Width { get; set; }
    }

    public class LabelSpecification
    {
        public LabelImageFormat LabelImageFormat { get; set; }
        public LabelStockSize LabelStockSize { get; set; }
    }

    public class OrderRequest
    {
        public UPSSecurity UPSSecurity { get; set; }
        public ShipmentRequest ShipmentRequest { get; set; }
    }
}
