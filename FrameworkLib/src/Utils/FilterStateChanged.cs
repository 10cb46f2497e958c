/*
 * Signature for reporting whether a filter has become active or inactive.
 */
namespace FrameworkLib.Utils
{
    public delegate void FilterStateChanged(bool isActive);
}
