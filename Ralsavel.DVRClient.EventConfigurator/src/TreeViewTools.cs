/*
 * Filters a list of tree nodes by a predicate, working on clones so the original nodes stay
 * unchanged. The cloned nodes are pruned recursively: a matching node keeps its whole subtree
 * unfiltered, and a non-matching node survives only if some descendant survives.
 */
using System.Collections.Generic;
using System.Collections;

using System.Windows.Forms;


namespace Ralsavel.DVRClient.EventConfigurator
{
    internal static class TreeViewTools
    {
        public delegate bool NodeCondition(TreeNode node);
        static private void RemoveNotMatchingNodes( IList nodes, NodeCondition nodeCondition)
        {
            List<TreeNode> toErase = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                if (nodeCondition(node) == false)
                {
                    // Children are pruned first, so a node whose whole subtree fails the condition
                    // ends up empty and is removed.
                    RemoveNotMatchingNodes(node.Nodes, nodeCondition);
                    if (node.Nodes.Count == 0)
                    {
                        toErase.Add(node);
                    }
                }
            }
            // Removal happens after the loop because changing a collection while enumerating it
            // throws.
            foreach (TreeNode node in toErase)
            {
                nodes.Remove(node);
            }
        }
        static public List<TreeNode> FilterNodes( List<TreeNode> nodes, NodeCondition nodeCondition)
        {
            List<TreeNode> initClonedList = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                initClonedList.Add((TreeNode)node.Clone());
            }
           
            RemoveNotMatchingNodes(initClonedList, nodeCondition);
            return initClonedList;
        }
    }
}
