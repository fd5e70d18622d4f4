/*
 * Links a Material to an EcommerceNumber string, one pair per row.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialEcommerce
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual string EcommerceNumber { get; set; }
    }
}
