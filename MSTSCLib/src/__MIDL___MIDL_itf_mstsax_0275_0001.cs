/*
 * Declares a three-member enumeration whose values default to 0, 1 and 2, in declaration order.
 */
namespace MSTSCLib
{
    public enum __MIDL___MIDL_itf_mstsax_0275_0001
    {
        autoReconnectContinueAutomatic,
        autoReconnectContinueStop,
        autoReconnectContinueManual,
    }
}
