/*
 * Status codes from NetGetDCName; GetDCPath checks only Success.
 */
namespace ADInquirer
{
    internal enum NetApiStatus
    {
        DCNotFound = 2453,
        Success = 0
    }
}
