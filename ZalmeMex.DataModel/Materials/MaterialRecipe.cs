/*
 * Links a Product material to one Raw material with a Quantity, ordered by PositionOrder and
 * tagged with a string Version.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialRecipe
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        public virtual Material Product { get; set; }

        public virtual Material Raw { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual string Version { get; set; }
    }
}
