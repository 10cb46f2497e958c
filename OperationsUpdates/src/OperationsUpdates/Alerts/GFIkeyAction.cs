/*
 * Key actions parsed from the middle digits of the configured KeyAction string.
 */
namespace OperationsUpdates.Alerts
{
    public enum GFIkeyAction { Redirected = 0, Invalid = -1, Grace2Freeware = 1, Grace2Block = 2, Freeware = 3, Block = 4 };
}
