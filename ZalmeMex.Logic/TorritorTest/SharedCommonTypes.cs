// GS1 transport message types used by the classes in this folder and by Commands/Courier/Torritor.
using System;

namespace ZalmeMex.Logic.TorritorTest
{
    /// <summary>
    /// This is a memberless subclass of GS1CodeType, so its content and attributes come wholly from
    /// GS1CodeType. The class only gives the XML serializer a separate type name in the namespace
    /// set by XmlType, as do the other empty ...CodeType classes here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalConsignmentIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalIndividualAssetIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalLogisticUnitIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalPartyIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalReturnableAssetIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalServiceRelationIdentificationTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Identifier with a qualifying code: the code travels as an XML attribute and the identifier
    /// as the element's text. One instance maps to one element, like &lt;x
    /// additionalShipmentIdentificationTypeCode="C"&gt;T&lt;/x&gt;, where the element name comes
    /// from the property that holds the instance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalShipmentIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A null code leaves the attribute out when writing, and an incoming element without the
        /// attribute leaves this property null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string additionalShipmentIdentificationTypeCode { get; set; }

        /// <summary>
        /// XmlText makes this string the element's body rather than a child element, and a null
        /// Value writes an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name. The handler is copied into a local first, so
        /// the null test and the call use the same delegate even if a subscriber detaches in
        /// between.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call is skipped, so raising before anyone listens does
            // nothing and throws nothing.
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a separate GS1CodeType subclass, while the type-code attribute on
    /// AdditionalShipmentIdentificationType is a plain string, so this class does not type that
    /// attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalShipmentIdentificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdditionalTradeItemIdentificationTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Memberless like the classes above; serialization writes whatever GS1CodeType declares, under
    /// this class's own type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AdministrativeUnitTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AllowanceChargeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class AppointmentTimeMeasurementBasisTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class BarCodeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CargoTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CommunicationChannelCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This class declares no serialized members, so an instance is written as an empty element.
    /// When reading, the serializer skips child content it has no member for, so nothing from the
    /// message is kept on the object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ConsignmentIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ContactTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Another memberless GS1CodeType subclass; it exists so that country codes serialize under the
    /// type name CountryCodeType in the shared-common namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CountryCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CountrySubdivisionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CreditReasonCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CurrencyCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class CustomsWarehouseStatusCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DangerousGoodsAttributeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DangerousGoodsRegulationCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DataCarrierTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DateFormatCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DeliverDateTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DeliveryTimeMeasurementBasisTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DeliveryTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DemandEstimationTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Free-text wrapper used for the note elements of TransportInstructionShipmentResponseType.
    /// Nothing here limits the text length, so whoever fills Value has to keep any bound the schema
    /// implies.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class Description1000Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The text is stored and written exactly as given; the serializer escapes characters such
        /// as &lt; and &amp; in the output.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Unlike Description1000Type this class has no Value member, so no text is written for it and
    /// any text read is dropped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class Description70Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a memberless class rather than an enum, so an element of this type is written empty
    /// and any text it carries is not kept when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DocumentActionEnumerationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The guarded raise works as in AdditionalShipmentIdentificationType; being protected,
        /// only this class or a subclass can fire the event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds no fields, so a document reference read from a message cannot be inspected through an
    /// instance of this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DocumentReferenceType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Empty like DocumentActionEnumerationType: an element of this type round-trips with no status
    /// value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DocumentStatusEnumerationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class DutyFeeTaxTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class EffectiveDateTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This is the type of transportStatusNotificationIdentification below. It declares no members,
    /// so the identifier in an incoming notification is not kept on the object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class EntityIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class EntityTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ErrorOrWarningCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class FinancialAccountNumberTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class FinancialAdjustmentReasonCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class FinancialRoutingNumberTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ForecastPurposeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ForecastTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class GoodsReceiptReportingCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class HandlingInstructionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class HarmonizedSystemCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class IdentityDocumentTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class IncotermsCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventoryActivityTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventoryMeasurementBasisTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventoryMovementTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventoryStatusCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventorySubLocationFunctionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InventorySubLocationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class InvoiceTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ItemScopeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ItemTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Memberless GS1CodeType subclass; its value and any list attributes are whatever GS1CodeType
    /// declares.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LanguageCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LegalRegistrationCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LineItemActionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LocationScopeParameterTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LocationScopeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LogisticEventTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LogisticServiceReferenceTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This identification type has no members, so it is written as an empty element and reading
    /// keeps none of its content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class LogisticUnitIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class MarginSchemeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class MaterialTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class MeasurementTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Memberless subclass; measurement units serialize with GS1CodeType's layout under this type
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class MeasurementUnitCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class NutrientTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ObservationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class OrderInstructionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class OrderTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class OutOfStockMeasurementTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PackageLevelCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PackageTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PackagingConditionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PackagingMarkingTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PartyRoleCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PassengerCategoryCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PaymentFormatCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PaymentMethodCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PaymentTermsEventCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PaymentTermsTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PerformanceMeasureTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PeriodicityTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PlanBucketSizeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PlanCommitmentLevelCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PrintingInstructionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class PurchaseConditionsCommitmentTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class QualityControlCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class QuantitySpecificationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ReceivingConditionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class RemainingQuantityStatusCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ResponseStatusCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SalesMeasurementTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SealConditionCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SealTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ServiceLevelBasisTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ServiceLevelMeasurementBasisTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SettlementHandlingTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SettlementTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Empty identification type: setting one writes an empty element, and reading one keeps no
    /// identifier.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class ShipmentIdentificationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SpecialServiceTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class StockRequirementTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class StructureTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SymbolComponentCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class SynchronisationCalculationTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TaxCategoryCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TemperatureMeasurementUnitCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TimeMeasurementUnitCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TimePeriodScopeTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TradeItemUnitDescriptorCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This party type declares no members, so names, addresses or identifiers inside a party
    /// element are not kept when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransactionalPartyType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransactionalReferenceTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// These memberless ...EnumerationType classes carry no value of their own, so their element
    /// text is neither written nor read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportDocumentInformationEnumerationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportDocumentObjectEnumerationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// No members: a shipment of this type serializes as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportDocumentRequestShipmentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Equipment details in an element of this type are skipped on reading, since the class has no
    /// member to receive them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportEquipmentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Consignment content is not modelled here, so an instance round-trips as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportInstructionConsignmentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportInstructionFunctionEnumerationType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a real enum, unlike the ...EnumerationType classes above. XmlSerializer writes the
    /// member name as text, and reading text that matches no member throws, so DEALT_WITH is the
    /// only value this type can hold or accept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public enum TransportInstructionResponseTypeEnumerationType
    {
        /// <summary>
        /// With no XmlEnum attribute the member name itself is the XML value, so renaming the
        /// member changes the text on the wire.
        /// </summary>
        DEALT_WITH,
    }

    /// <summary>
    /// Per-shipment response: its identifications and notes are flat lists. Each array item becomes
    /// one sibling element directly inside this element, with no wrapper element around the list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportInstructionShipmentResponseType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A named element on an array means flat repetition: two items write two
        /// additionalShipmentIdentification siblings and a null array writes none. Unqualified form
        /// puts these child elements in no namespace rather than the type's namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalShipmentIdentification", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.AdditionalShipmentIdentificationType[] additionalShipmentIdentification { get; set; }

        /// <summary>
        /// Each Description1000Type item becomes one note element whose body is that item's Value,
        /// in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("note", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.Description1000Type[] note { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler snapshot keeps the null check and the invocation on the same delegate
        /// instance, as in the classes above.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Carries no members, so any shipment content of this type in a message is not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportInstructionShipmentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportInstructionStatusReasonCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportMeansTypeCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Memberless; transport modes serialize with the structure that GS1CodeType gives.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportModeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportPartyRoleCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportPaymentMethodCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This reference type has no fields, so reference values inside such an element are dropped
    /// when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportReferenceType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportReferenceTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportServiceCategoryCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportServiceConditionTypeCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportServiceLevelCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This is the element type of transportStatusConditionCode in TransportStatusType; all of its
    /// content comes from GS1CodeType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusConditionCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// Groups the status entries of one shipment inside a status notification.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusNotificationShipmentType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Each array item writes one transportStatus element, in array order, and a null array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("transportStatus", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.TransportStatusType[] transportStatus { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// No members: transport-movement details are neither written nor kept when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusNotificationTransportMovementType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Notification document that inherits DocumentType and adds its own identification and list of
    /// shipments. These elements are written after those the base class declares, since the
    /// serializer writes base members first.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusNotificationType : DocumentType
    {
        /// <summary>
        /// Order 3 and 4 fix the sequence of the two elements below. XmlSerializer rejects a type
        /// where some serialized members have Order and others do not, so a member added here needs
        /// an Order value too. A null identification is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.EntityIdentificationType transportStatusNotificationIdentification { get; set; }

        /// <summary>
        /// One element per shipment; Order 4 keeps all of them after the identification element,
        /// and an empty or null array writes no shipment elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("transportStatusNotificationShipment", Order = 4, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.TransportStatusNotificationShipmentType[] transportStatusNotificationShipment { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusReasonCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// This status request adds nothing to DocumentType, so it serializes exactly the members the
    /// base class declares, under its own type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusRequestType : DocumentType
    {
    }

    /// <summary>
    /// One status entry: a timestamp plus any number of condition codes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class TransportStatusType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A non-nullable DateTime with no matching ...Specified member is written on every
        /// serialization, its default value included. The value's Kind decides whether a zone
        /// offset, a Z or nothing follows the time, and a missing element on reading leaves the
        /// default value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime transportStatusDateTime { get; set; }

        /// <summary>
        /// Each array item becomes one transportStatusConditionCode element holding whatever
        /// GS1CodeType writes for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("transportStatusConditionCode", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZalmeMex.Logic.TorritorTest.TransportStatusConditionCodeType[] transportStatusConditionCode { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so derived classes can raise the event through it; the local copy guards
        /// against the handler becoming null between the test and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Memberless GS1CodeType subclass; location codes use its layout under this separate type
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class UNLocationCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class VarianceReasonCodeType : GS1CodeType
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class WarehouseABCClassificationCodeType : GS1CodeType
    {
    }

    /// <summary>
    /// XmlType gives no TypeName, so the lower-case class name is used as the XML type name exactly
    /// as written. With no members, an instance serializes as an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class documentStatusType : object, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
