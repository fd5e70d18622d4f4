/*
 * Adds no members; closes EntityDto<T> with itself as the argument.
 */
using ZalmeMex.Common;

namespace ZalmeMex.Views.BaseViews
{
    public class EmptyEntityDto : EntityDto<EmptyEntityDto>
    {
    }
}
