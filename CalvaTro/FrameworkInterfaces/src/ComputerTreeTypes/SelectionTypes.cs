namespace CalvaTro.ComputerTreeTypes
{
    /// <summary>
    /// What a selection caption bar knows of the tree it describes; IComputerTree extends it.
    /// </summary>
    public interface IComputerTreeBase
    {
    }

    /// <summary>
    /// A bar that shows the caption of the tree selection and, when the page's content is older
    /// than the selection, a link to refresh it (079's SelectionCaptionBar).
    /// </summary>
    public interface ISelectionCaptionBarBase
    {
        string CaptionText { get; set; }
        bool RefreshContentVisible { get; set; }
        IComputerTreeBase ComputersTree { get; set; }
    }
}
