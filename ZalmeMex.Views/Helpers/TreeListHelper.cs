/*
 * Extension methods for DevExpress tree lists: a depth-first walk over a node and its subtree, and
 * focusing the node under a right-click.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ZalmeMex.Views.Helpers
{
    public static class TreeListHelper
    {
        /// <summary>
        /// Visits the node before its children (pre-order) and recurses once per level, so the call
        /// stack grows with the tree's depth.
        /// </summary>
        public static void ForEachDesctendant(this TreeListNode node, Action<TreeListNode> action)
        {
            action.Invoke(node);

            if (!node.HasChildren)
            {
                return;
            }

            foreach (var child in node.Nodes)
            {
                ForEachDesctendant((TreeListNode)child, action);
            }
        }

        public static void AttachRightMouseSelection(this TreeList treeList)
        {
            // Each call adds one more handler, so attaching twice runs it twice. Right-clicks are
            // ignored unless the list is in the Regular state, and only a hit on a cell moves the
            // focus.
            treeList.MouseUp += (sender, e) =>
                {
                    if (e.Button != System.Windows.Forms.MouseButtons.Right ||
                        treeList.State != TreeListState.Regular)
                    {
                        return;
                    }

                    var hitInfo = treeList.CalcHitInfo(e.Location);

                    if (hitInfo.HitInfoType == HitInfoType.Cell)
                    {
                        treeList.SetFocusedNode(hitInfo.Node);
                    }
                };
        }
    }
}
