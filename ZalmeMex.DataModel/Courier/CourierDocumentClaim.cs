namespace ZalmeMex.DataModel.Courier
{
    //Rekord do wyświetlania pola racja reklamacji w paczkach (na wzór uwag zleceniodawcy, operatora)
    public class CourierDocumentClaim
    {
        /// <summary>
        /// This is a dictionary entry chosen by Reference. Name and Description are the text shown
        /// to the user.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual string Reference { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
    }
}
