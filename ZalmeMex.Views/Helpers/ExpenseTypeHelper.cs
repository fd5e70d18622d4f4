/*
 * Builds a readable path for an expense type by joining the names of its ancestors, from the root
 * down to the type itself.
 */
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Views.Helpers
{
    public static class ExpenseTypeHelper
    {
        public static string GeneratePath(IList<ExpenseTypeDto> list, long id, string separate = " -> ")
        {
            List<string> nameList = new List<string>();

            // Recurses up through ParentId until it reaches a type whose ParentId is 0, collecting
            // names from the leaf upward. Example: A (Id 1, parent 0) and B (Id 2, parent 1) with
            // id 2 gives "A -> B". An id missing from the list throws from First.
            void GetName(long b)
            {
                ExpenseTypeDto type = list.First(x => x.Id == b);

                nameList.Add(type.Name);

                if (type.ParentId != 0)
                {
                    GetName(type.ParentId);
                }
            }

            GetName(id);
            nameList.Reverse();

            return string.Join(separate, nameList);
        }
    }
}
