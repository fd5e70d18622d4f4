/*
 * Names a printer and stores its address as free text.
 */
namespace ZalmeMex.DataModel.Common
{
   public class Printer
    {
        public virtual long Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Address { get; set; }
    }
}
