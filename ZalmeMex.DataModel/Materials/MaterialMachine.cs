/*
 * Assigns a Quantity of a Material to a Machine, with OrderItem as an int sequence value and a
 * free-text UserComment.
 */
namespace ZalmeMex.DataModel.Materials
{
    public class MaterialMachine
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Machine Machine { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual string UserComment { get; set; }

        public virtual int OrderItem { get; set; }
    }
}
