/*
 * Holds a recipient's master data as a plain property bag. It covers identifiers and names, an
 * Address and contact fields, and payment, credit and tax terms. It also links to Country,
 * PriceGroup, Currency, Region, PaymentWay, an owning Supplier and the last CrmEntry. It has no
 * methods and no checks, so any rule about which fields belong together lives in the code that
 * fills and reads it. Every member is virtual, so a subclass or runtime proxy can override each
 * accessor.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Crm;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.Recipients
{
    public class Recipient
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }
        
        public virtual string GlnIln { get; set; }

        public virtual bool MultiplyQuantityWhileImportEdi { get; set; }

        public virtual string ExternalReference { get; set; }

        public virtual string NameLine1 { get; set; }

        public virtual string NameLine2 { get; set; }
        
        public virtual Address Address { get; set; }

        public virtual bool Removed { get; set; }
        
        public virtual CompanyDetail CompanyDetail { get; set; }

        public virtual string PersonOnDocuments { get; set; }

        public virtual string Mail { get; set; }

        public virtual string Login { get; set; }

        public virtual string UserComment { get; set; }

        /// <summary>
        /// ShippingAddresses and ShippingAddressCount are separate properties; the class never
        /// derives the count from the collection, so the two can differ unless callers keep them in
        /// step.
        /// </summary>
        public virtual ICollection<ShippingAddress> ShippingAddresses { get; set; }

        public virtual int? ShippingAddressCount { get; set; }
        
        public virtual Country Country { get; set; }
        
        public virtual PriceGroup PriceGroup { get; set; }
        
        public virtual RecipientNotificationSetting NotificationSetting { get; set; }
        
        public virtual Currency Currency { get; set; }
        
        public virtual Region Region { get; set; }

        public virtual PaymentWay PaymentWay { get; set; }

        public virtual int PaymentDays { get; set; }

        public virtual bool SalesBlockade { get; set; }

        /// <summary>
        /// CreditLimit is a bool and CreditLimitAmout a separate decimal; nothing here ties them,
        /// so an amount can be stored while the flag is false.
        /// </summary>
        public virtual bool CreditLimit { get; set; }

        public virtual decimal CreditLimitAmout { get; set; }

        public virtual TaxProcedure TaxProcedures { get; set; }
        
        public virtual RecipientType Type { get; set; }

        public virtual RecipientStatus Status { get; set; }

        public virtual Supplier Owner { get; set; }

        public virtual CrmEntry LastCrmEntry { get; set; }

        public virtual bool AllowMailing { get; set; }
        
        public virtual int LastNumber { get; set; }
        
        public virtual long PrestaB2BId { get; set; }
    }
}
