/*
 * Recursive visitors over a Right and its Children tree: WalkFromRoot and ForEachDescendant call
 * the action on a node before its children, and WalkFromLeaf calls it after them. Recursion goes
 * as deep as the tree, and a cycle in Children would never end.
 */
using System;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Helpers
{
    public static class RightsHelper
    {
        public static void WalkFromRoot(this Right right, Action<Right> action)
        {
            action(right);
            
            foreach (var child in right.Children)
            {
                child.WalkFromRoot(action);
            }
        }

        /// <summary>
        /// Children-first order lets the action see descendants that have already been processed.
        /// </summary>
        public static void WalkFromLeaf(this Right right, Action<Right> action)
        {
            foreach (var child in right.Children)
            {
                child.WalkFromLeaf(action);
            }

            action(right);
        }

        public static void ForEachDescendant(this Right right, Action<Right> action)
        {
            action(right);

            if (right.Children.Count == 0)
            {
                return;
            }

            foreach (var child in right.Children)
            {
                child.ForEachDescendant(action);
            }
        }

    }
}
