/*
 * Signature for reporting that something has become visible or hidden.
 */
namespace FrameworkLib.Utils
{
    public delegate void VisibleStateEventHandler(bool isVisible);
}
