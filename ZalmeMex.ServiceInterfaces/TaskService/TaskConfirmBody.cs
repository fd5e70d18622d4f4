/*
 * Holds a comment and a logistic unit reference, and carries no data-contract attributes.
 */
namespace ZalmeMex.ServiceInterfaces.TaskService
{
    public class TaskConfirmBody
    {
        public string Comment { get; set; }
        public string LogisticUnitReference { get; set; }
    }
}
