/*
 * Holds a shipping or pickup point with its contact details, region and country, and formats it as
 * text in two layouts. ToAddress and ToAddressSingleLine read the same fields in the same order
 * and differ only in separators. A change to the fields in one layout therefore has to be repeated
 * in the other to keep them alike.
 */
namespace ZalmeMex.DataModel.Common
{
    /// <summary>
    ///     Adres punktu wysyłki lub odbioru dostawy. np. jak towar jest wysyłany na inny adres niż rejestrowany lub jak jest
    ///     magazyn, a nie ma biura.
    /// </summary>
    public class ShippingAddress
    {
        public virtual long Id { get; set; }
        public virtual string Reference { get; set; }
        public virtual string ExternalReference { get; set; }
        public virtual string GlnIln { get; set; }
        public virtual string Name { get; set; }
        public virtual string Street { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual string City { get; set; }
        public virtual string ContactPerson { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string Email { get; set; }
        public virtual string UserComment { get; set; }

        public virtual Region Region { get; set; }
        public virtual Country Country { get; set; }

        public virtual string ToAddress()
        {
            // Builds four lines, each ending in CRLF: name and reference, then street, then postal
            // code and city, then contact person, phone and email. Region, Country, GlnIln,
            // ExternalReference and UserComment are left out.
            var shippingAddress = string.Empty;
            shippingAddress += Name + " " + Reference + "\r\n";
            shippingAddress += Street + "\r\n";
            shippingAddress += PostalCode + " " + City + "\r\n";
            shippingAddress += ContactPerson + " " + PhoneNumber + " " + Email + "\r\n";
            return shippingAddress;
        }

        public virtual string ToAddressSingleLine()
        {
            // Uses the same fields as ToAddress, joined by spaces, which leaves a trailing space.
            // A null field adds only its separator, so empty Name and Reference give two spaces at
            // the start.
            var shippingAddress = string.Empty;
            shippingAddress += Name + " " + Reference + " ";
            shippingAddress += Street + " ";
            shippingAddress += PostalCode + " " + City + " ";
            shippingAddress += ContactPerson + " " + PhoneNumber + " " + Email + " ";
            return shippingAddress;
        }
    }
}
