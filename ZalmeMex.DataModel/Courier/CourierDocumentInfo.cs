namespace ZalmeMex.DataModel.Courier
{
    //Rekord do wyświetlania pola informacyjnego w paczkach (na wzór uwag zleceniodawcy, operatora, klauzul, racja reklamacji)
    public class CourierDocumentInfo
    {
        /// <summary>
        /// This is a dictionary entry with the same shape as CourierDocumentClaim, used for an
        /// informational field.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual string Reference { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
    }
}
