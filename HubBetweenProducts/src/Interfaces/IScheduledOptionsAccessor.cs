/*
 * Contract whose single method loads and returns the scheduling options.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IScheduledOptionsAccessor
    {
        ScheduledOptions LoadSchedulingOptions();
    }
}
