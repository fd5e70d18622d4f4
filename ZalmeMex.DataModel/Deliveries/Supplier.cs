using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.DataModel.Deliveries
{
    public class Supplier
    {
        /// <summary>
        /// Suppliers are soft-deleted through Removed instead of being deleted, so documents that
        /// point to them stay valid.
        /// </summary>
        public virtual long Id { get; set; }

        //numer alfanumeryczny bez znaków specjalnych
        public virtual string Reference { get; set; }

        public virtual string GlnIln { get; set; }

        public virtual string ExternalReference { get; set; }

        //Nazwa 1 i 2 firmy
        public virtual string NameLine1 { get; set; }
        public virtual string NameLine2 { get; set; }

        public virtual Address Address { get; set; }

        public virtual bool Removed { get; set; }

        public virtual CompanyDetail CompanyDetail { get; set; }

        //Tekst do wstawiania w dokumentach wydań wewnętrznych i zewnętrznych (zastępuje adresarowego operatora gospodarczego)
        public virtual string PersonOnDocuments { get; set; }

        // Is the partner also one of the owners of the company - this is where data related to the posted invoices should be configured.
        public virtual bool IsOwner { get; set; }

        //adres mailowy do wysyłki maila z dokumentem PDF
        public virtual string Mail { get; set; }

        //Login do b2b
        public virtual string Login { get; set; }

        public virtual string UserComment { get; set; }

        // Typ procedury VAT
        public virtual PurchaseTaxProcedures PurchaseTaxProcedures { get; set; }
        /// <summary>
        /// This is a running counter kept on the entity. It has to be read and written in the same
        /// transaction, or two callers can end up with the same number.
        /// </summary>
        public virtual int LastNumber { get; set; }
    }
}
