using System;
using System.Collections.Generic;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Courier
{
    public class CourierDocument
    {
        /// <summary>
        /// This is a courier shipment document. It holds the parcels, the cash-on-delivery data and
        /// the identifiers returned by each courier.
        /// </summary>
        public virtual long Id { get; set; }

        public virtual CourierTypeEnum CourierType { get; set; }
        public virtual string CourierTypeName { get; set; }
        public virtual bool Blocked { get; set; }
        public virtual CourierDocumentType DocumentType { get; set; }

        public virtual string Number { get; set; }

        public virtual DateTime DateAdded { get; set; }
        public virtual DateTime? DatePackageShipping { get; set; }
        public virtual DateTime? PlannedDeliveryDate { get; set; }

        public virtual bool Cod { get; set; }
        /// <summary>
        /// CodValue is meaningful only when Cod is true. It is not nullable, so it reads zero when
        /// no cash on delivery applies.
        /// </summary>
        public virtual decimal CodValue { get; set; }
        public virtual Currency CodCurrency { get; set; }

        // Powinno być tylko jedno, w przyszłości należy zastąpić na zwykłą referencję w klasie CourierDocument
        public virtual ICollection<ShippingDocument> ShippingDocuments { get; set; }

        //Adres nadawany (stworzony przez autaomat, z region przypisanego do dokumentu)
        public virtual ShippingAddress ShippingAddress { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual ICollection<CourierPackage> Packages { get; set; }

        /// <summary>
        /// Each courier returns its identifier in its own type, so only the field for CourierType
        /// is normally filled.
        /// </summary>
        public virtual int? GlsId { get; set; }
        public virtual long? DpdId { get; set; }
        public virtual string InPostId { get; set; }

        public virtual string CustomSettingJson { get; set; }

        // Do przechovywania danych z kuriera np. numery listów przewozowych itp.
        public virtual string TrackingNumbers { get; set; }
        
        /// <summary>
        /// These are serialized free text, not structured data, so parse them the same way they
        /// were written.
        /// </summary>
        public virtual string Statuses { get; set; }
        
        //Pole na uwagi przykładowo można wpisać zabezpieczenie towaru
        public virtual string Comment { get; set; }

        //Do mechanizmu ROD (potwierdzenie doręczenia): określa czy w paczce znajduje się dokument, który po podpisaniu przez odbiorcę należy odesłać nadawcy.
        public virtual bool Rod { get; set; }
        
        //Czy wysłano maila do wprowadzenia danych do nowej paczki w kuriera
        public virtual bool MailSent { get; set; }

        public virtual Region Region { get; set; }
        public virtual User Creator { get; set; }

        //	Numer przesyłki ups
        public virtual string UpsId { get; set; }

        #region
        public virtual string IncomeStatus { get; set; }
        public virtual DateTime? IncomeClosureDate { get; set; }
        public virtual string ShippingStatus { get; set; }
        public virtual DateTime? ShippingClosureDate { get; set; }
        public virtual bool Exc { get; set; } //Exceptional package
        public virtual string ParentNumber { get; set; }
        public virtual string AdvicedLogisticUnits { get; set; }
        /// <summary>
        /// This date is stored as a string, not as a DateTime, so it cannot be compared directly
        /// with the date fields.
        /// </summary>
        public virtual string DatePrintOutcomeLabel { get; set; }
        #endregion

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual DateTime? CustomDate1 { get; set; }
        public virtual DateTime? CustomDate2 { get; set; }
        public virtual CourierDocumentClaim CourierDocumentClaim { get; set; } 
        public virtual CourierDocumentInfo CourierDocumentInfo { get; set; } //Pole informacyjne 


        /// <summary>
        /// These averages are stored as values, not computed from Packages, so changing a package
        /// does not update them.
        /// </summary>
        public virtual decimal AvgWeight { get; set; }
        public virtual decimal AvgWidth { get; set; }
        public virtual decimal AvgHeight { get; set; }
        public virtual decimal AvgLength { get; set; }
        public virtual string AdditionalServices { get; set; }

        
        public virtual int LastNumber { get; set; }

        /// <summary>
        /// This returns the number, a CRLF, and then the shipping document numbers in parentheses,
        /// each followed by a space, for example "K1\r\n(W1 W2 )". When ShippingDocuments is null
        /// the parentheses are left out, but an empty collection still gives "()".
        /// </summary>
        public virtual string ToDetails()
        {
            var detail = string.Empty;
            // A null Number is concatenated as an empty string, so the result still starts with
            // CRLF.
            detail += Number + "\r\n";

            if (ShippingDocuments != null)
            {
                detail += "(";
                foreach (var item in ShippingDocuments)
                {
                    detail += item.Number + " ";
                }

                detail += ")";
            }

            return detail;
        }
    }
}
