/*
 * Names four states of the freeware nag check; no code here reads them.
 */
namespace OperationsUpdates.Alerts
{
    public enum FreewareNagState
    {
        NotChecked,
        DontShow,
        ShowFreeware,
        Consumed
    }
}
