/*
 * Named recipient status with a Removed flag; a plain record with no logic.
 */
namespace ZalmeMex.DataModel.Recipients
{
    public class RecipientStatus
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual bool Removed { get; set; }
    }
}
