using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZalmeMex.Logic.Commands.Courier.Dpd {
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventsResponseV1 {
        private string confirmIdField;

        private customerEventV1[] eventsListField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string confirmId {
            get {
                return confirmIdField;
            }
            set {
                confirmIdField = value;
            }
        }

        [XmlElement("eventsList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)
        ]
        public customerEventV1[] eventsList {
            get {
                return eventsListField;
            }
            set {
                eventsListField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventsResponseV3 {
        private string confirmIdField;

        private customerEventV3[] eventsListField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string confirmId {
            get {
                return confirmIdField;
            }
            set {
                confirmIdField = value;
            }
        }

        [XmlElement("eventsList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)
        ]
        public customerEventV3[] eventsList {
            get {
                return eventsListField;
            }
            set {
                eventsListField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventV3 {
        private string businessCodeField;

        private string countryField;

        private string depotField;

        private string depotNameField;

        private string descriptionField;

        private customerEventDataV3[] eventDataListField;

        private string eventTimeField;

        private long objectIdField;

        private string packageReferenceField;

        private string parcelReferenceField;

        private string waybillField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string businessCode {
            get {
                return businessCodeField;
            }
            set {
                businessCodeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string country {
            get {
                return countryField;
            }
            set {
                countryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string depot {
            get {
                return depotField;
            }
            set {
                depotField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string depotName {
            get {
                return depotNameField;
            }
            set {
                depotNameField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }

        [XmlElement("eventDataList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 5)
        ]
        public customerEventDataV3[] eventDataList {
            get {
                return eventDataListField;
            }
            set {
                eventDataListField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string eventTime {
            get {
                return eventTimeField;
            }
            set {
                eventTimeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public long objectId {
            get {
                return objectIdField;
            }
            set {
                objectIdField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string packageReference {
            get {
                return packageReferenceField;
            }
            set {
                packageReferenceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string parcelReference {
            get {
                return parcelReferenceField;
            }
            set {
                parcelReferenceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string waybill {
            get {
                return waybillField;
            }
            set {
                waybillField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventsResponseV2 {
        private string confirmIdField;

        private customerEventV2[] eventsListField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string confirmId {
            get {
                return confirmIdField;
            }
            set {
                confirmIdField = value;
            }
        }

        [XmlElement("eventsList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 1)
        ]
        public customerEventV2[] eventsList {
            get {
                return eventsListField;
            }
            set {
                eventsListField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public class customerEventV2 {
        private string businessCodeField;

        private string countryField;

        private string depotField;

        private string descriptionField;

        private customerEventDataV2[] eventDataListField;

        private string eventTimeField;

        private long idField;

        private long objectIdField;

        private string operationTypeField;

        private string packageReferenceField;

        private string parcelReferenceField;

        private string waybillField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string businessCode {
            get {
                return businessCodeField;
            }
            set {
                businessCodeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string country {
            get {
                return countryField;
            }
            set {
                countryField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string depot {
            get {
                return depotField;
            }
            set {
                depotField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string description {
            get {
                return descriptionField;
            }
            set {
                descriptionField = value;
            }
        }

        [XmlElement("eventDataList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 4)
        ]
        public customerEventDataV2[] eventDataList {
            get {
                return eventDataListField;
            }
            set {
                eventDataListField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string eventTime {
            get {
                return eventTimeField;
            }
            set {
                eventTimeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public long id {
            get {
                return idField;
            }
            set {
                idField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public long objectId {
            get {
                return objectIdField;
            }
            set {
                objectIdField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string operationType {
            get {
                return operationTypeField;
            }
            set {
                operationTypeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string packageReference {
            get {
                return packageReferenceField;
            }
            set {
                packageReferenceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string parcelReference {
            get {
                return parcelReferenceField;
            }
            set {
                parcelReferenceField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string waybill {
            get {
                return waybillField;
            }
            set {
                waybillField = value;
            }
        }
    }
}
