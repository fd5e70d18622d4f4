/*
 * Stores one postal address as separate text fields and builds a short one-line form from four of
 * them.
 */
namespace ZalmeMex.DataModel.Common
{
    //Dane adresowe
    public class Address
    {
        public virtual string Street { get; set; }
        public virtual string HomeNumber { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual string City { get; set; }
        public virtual string Commune { get; set; }
        public virtual string Country { get; set; }
        public virtual string Province { get; set; }
        public virtual long Id { get; set; }
        public virtual string County { get; set; }
        public virtual string ApartamentNumber { get; set; }

        public virtual string ToShortAddress()
        {
            // Joins Street, HomeNumber, PostalCode and City with single spaces. A null part adds
            // nothing but its separator, so Street "Main", HomeNumber "5", no PostalCode and City
            // "Oslo" give "Main 5  Oslo".
            return Street + " " + HomeNumber + " " + PostalCode + " " + City;
        }
    }
}
