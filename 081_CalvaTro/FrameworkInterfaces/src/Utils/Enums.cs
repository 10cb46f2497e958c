namespace FrameworkLib.Utils.Enums
{
    /// <summary>
    /// The kind of a computers tree node (NodeToSelect.NodeType), numbered as the tree stores it.
    /// </summary>
    public enum EntityType
    {
        EntireNetwork = 0,
        Group = 1,
        Computer = 2,
        LocalDomain = 3,
        OtherComputersGroup = 4
    }
}
