/*
 * Status entry with an id, a name and a removal flag, declared without data contract attributes.
 */
namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    public class RecipientStatusDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public bool Removed { get; set; }
    }
}
