using System.Collections.Generic;
using ZalmeMex.Common.RightSystem;
using Right = ZalmeMex.DataModel.Users.Right;

namespace ZalmeMex.Logic.Initializer.Schema.Processes.RightTree
{
    /// <summary>
    /// A knot of the right tree built by FluentRightTree.
    /// </summary>
    internal interface IKnot
    {
        IKnot HasChild(RightEnum right);

        IKnot WalkToParent();

        IKnot WalkToRoot();

        List<Right> ToRightList();
    }
}
