namespace SearchOP
{
    using System.Xml;

    /// <summary>
    /// Pairs an XML node with a flag for whether its child nodes are walked too.
    /// </summary>
    internal class ChooseNameEvaluateInfo
    {
        internal XmlNode CurrentNode { get; set; }

        internal bool WalkAllChildNodesOfCurrentNode { get; set; }

        internal ChooseNameEvaluateInfo(XmlNode currentNode, bool walkAllChildNodesOfCurrentNode)
        {
            this.CurrentNode = currentNode;
            this.WalkAllChildNodesOfCurrentNode = walkAllChildNodesOfCurrentNode;
        }
    }
}
