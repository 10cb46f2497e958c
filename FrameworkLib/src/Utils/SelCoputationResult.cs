namespace FrameworkLib.Utils
{
    /// <summary>
    /// The outcome of recomputing the tree selection on the worker: the computers it holds, whether
    /// it counts as a group selection, its caption, and whether a tree selection change is raised.
    /// </summary>
    class SelCoputationResult
    {
        public int ComputersCount { get; set; }
        public bool ConsiderGroupSelection { get; set; }
        public string SelectionCaption { get; set; }
        public bool GenerateTreeSelectionChanged { get; set; }
    }
}
