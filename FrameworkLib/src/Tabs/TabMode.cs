/*
 * Lists the two tab display modes: a tree and a dashboard.
 */
namespace FrameworkLib.Tabs
{
    public enum TabMode
    {
        Tree,
        Dashboard
    }
}
