/*
 * Signature for removing a TargetEntity at the given list index.
 */
namespace FrameworkLib.Utils
{
    internal delegate void RemoveTEDelegate(int indexOfTE);
}
