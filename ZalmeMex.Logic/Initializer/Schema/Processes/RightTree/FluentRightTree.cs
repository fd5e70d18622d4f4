using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.DataModel.Users;
using Right = ZalmeMex.DataModel.Users.Right;

namespace ZalmeMex.Logic.Initializer.Schema.Processes.RightTree
{

    /// <summary>
    /// Fluent builder for a right hierarchy: start with HasRoot, descend with HasChild, climb with
    /// WalkToParent or WalkToRoot, then call ToRightList on the root.
    /// </summary>
    internal static class FluentRightTree
    {
        /// <summary>
        ///     Creates the root of the new tree.
        /// </summary>
        /// <param name="right">Root element</param>
        /// <returns>Interface to specify the tree and convert it to a list of rights</returns>
        public static IKnot HasRoot(RightEnum right)
        {
            return new Knot(right);
        }

        /// <summary>
        ///     Represents a knot in the right tree and its children
        /// </summary>
        private class Knot : IKnot
        {
            private readonly ICollection<Knot> children;

            /// <summary>
            /// Null only for the root; ToRightList and WalkToRoot rely on this to recognise the
            /// root.
            /// </summary>
            private readonly Knot parent;
            private readonly RightEnum right;

            internal Knot(RightEnum rootRight)
            {
                children = new Collection<Knot>();
                right = rootRight;
            }

            /// <summary>
            /// Chains to the root constructor so the children collection is always created before
            /// the parent is set.
            /// </summary>
            private Knot(Knot parent, RightEnum right) : this(right)
            {
                this.parent = parent;
            }

            /// <summary>
            ///     Creates a new child of the current knot
            /// </summary>
            /// <param name="right">Right of the child</param>
            /// <returns>Interface to specify the tree and convert it to a list of rights</returns>
            public IKnot HasChild(RightEnum right)
            {
                // Returning the child moves the fluent chain one level down; WalkToParent is
                // needed to add siblings.
                var child = new Knot(this, right);
                children.Add(child);
                return child;
            }

            /// <summary>
            ///     Returns the parent of the current knot
            /// </summary>
            /// <returns>Interface to specify the tree and convert it to a list of rights</returns>
            public IKnot WalkToParent()
            {
                // Returns null when called on the root, so chaining further from there throws a
                // NullReferenceException.
                return parent;
            }

            /// <summary>
            ///     Returns the root of the tree
            /// </summary>
            /// <returns>Interface to specify the tree and convert it to a list of rights</returns>
            public IKnot WalkToRoot()
            {
                if (parent != null)
                    return parent.WalkToRoot();
                IKnot root = this;
                return root;
            }

            /// <summary>
            ///     Converts the full tree to a list of rights
            /// </summary>
            /// <returns>Full list of rights defined in the tree</returns>
            public List<Right> ToRightList()
            {
                // Converting from a child would lose its ancestors and start its level at 0
                // instead of its real depth.
                if (parent != null)
                    throw new System.InvalidOperationException("Invoke ToRightList only on root of the tree");
                return AsRight(null, 0);
            }

            /// <summary>
            ///     Converts the current knot and all children to a list of rights
            /// </summary>
            /// <param name="parentRight">Right of the parent</param>
            /// <param name="level">Current level of the knot in the root tree</param>
            private List<Right> AsRight(Right parentRight, int level)
            {
                var currentRight = new Right
                {
                    DetailedRight = right,
                    Parent = parentRight,
                    Level = level
                };

                // Depth-first pre-order: each parent precedes its descendants. For root A with
                // children B (child C) and D, the list is A0, B1, C2, D1.
                var result = new List<Right>(1) {currentRight};
                foreach (var child in children)
                {
                    // Children receive the same Right instance that is placed in the list, so
                    // Parent references point at list entries.
                    result.AddRange(child.AsRight(currentRight, level + 1));
                }

                return result;
            }
        }
    }
}
