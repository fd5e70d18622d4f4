/*
 * Holds tax, contact and bank details that extend a company's address data. Nip and NipCleaned are
 * separate fields, and nothing here keeps the cleaned copy in step with the raw one.
 */
namespace ZalmeMex.DataModel.Common
{
    //Dodatkowe dane do danych adresowych firmy
    public class CompanyDetail
    {
        public virtual long Id { get; set; }
        public virtual string NipPrefix { get; set; }
        public virtual string Nip { get; set; }
        public virtual string NipCleaned { get; set; }
        public virtual string Phone { get; set; }
        public virtual string Fax { get; set; }
        public virtual string BankAccount { get; set; }
        public virtual bool UeVatPayer { get; set; }
    }
}
