/*
 * Plain data records with settable string properties and no behaviour: SNMP name/description
 * pairs, a policy with success and failure strings, and the name/value pairs that
 * DetailViewsHelper builds from each mobile device policy row.
 */
namespace AnalyzeCatSystemInformation.Utils
{
    #region SNMPItem
    internal class SNMPItem
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
    #endregion SNMPItem

    #region SecurityPol
    internal class SecurityPol
    {
        public string Policy { get; set; }
        public string Success { get; set; }
        public string Failure { get; set; }
    }
    #endregion SecurityPol

    #region MobileDevicePolicyDetailInfo
    internal class MobileDevicePolicyDetailInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
    #endregion MobileDevicePolicyDetailInfo
}
