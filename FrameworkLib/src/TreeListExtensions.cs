using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace FrameworkLib
{
    public static class TreeListExtensions
    {
        /// <summary>
        ///     Gets nodes based on the specified predicate
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="predicate">The predicate.</param>
        /// <returns></returns>
        public static IEnumerable<TreeListNode> GetNodes(this TreeList sender, Predicate<TreeListNode> predicate)
        {
            if (predicate == null)
            {
                foreach (var node in GetAllNodes(sender.Nodes))
                {
                    yield return node;
                }
            }
            else
            {
                foreach (var node in GetAllNodes(sender.Nodes))
                {
                    if (predicate(node))
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets nodes based on the specified predicate
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="predicate">The predicate.</param>
        /// <returns></returns>
        /// GetChilds in extension methods for TreeListNode which is doing the same thing like GetNodes.
        public static IEnumerable<TreeListNode> GetChilds(this TreeListNode sender, Predicate<TreeListNode> predicate) 
        {
            if (predicate == null)
            {
                foreach (var node in GetAllNodes(sender.Nodes))
                {
                    yield return node;
                }
            }
            else
            {
                foreach (var node in GetAllNodes(sender.Nodes))
                {
                    if (predicate(node))
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets all nodes of the tree list
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns></returns>
        private static IEnumerable<TreeListNode> GetNodes(TreeList sender)
        {
            return GetAllNodes(sender.Nodes);
        }

        /// <summary>
        ///     Gets all tree list nodes.
        /// </summary>
        /// <param name="nodes">The nodes.</param>
        /// <returns></returns>
        private static IEnumerable<TreeListNode> GetAllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;

                if (node.Nodes.Count == 0)
                {
                    continue;
                }

                foreach (var child in GetAllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }
    }
}
