namespace ADAndSecurityPrincipal
{
    public class DomainNameAndLogonName
    {
        public string DomainName;
        public string LogonName;
    }

    /// <summary>
    /// Splits account names written as DOMAIN\logon or logon@domain; the spelling is kept.
    /// </summary>
    public static class ADNaming
    {
        /// <summary>
        /// A name with neither separator gives an empty domain.
        /// </summary>
        public static DomainNameAndLogonName CrackLegacyAuthenticationFormatOrUserPrincipalName(string name)
        {
            int backslashIndex = name.IndexOf('\\');
            if (backslashIndex >= 0)
            {
                return new DomainNameAndLogonName { DomainName = name.Substring(0, backslashIndex), LogonName = name.Substring(backslashIndex + 1) };
            }

            int atIndex = name.IndexOf('@');
            if (atIndex >= 0)
            {
                return new DomainNameAndLogonName { DomainName = name.Substring(atIndex + 1), LogonName = name.Substring(0, atIndex) };
            }

            return new DomainNameAndLogonName { DomainName = string.Empty, LogonName = name };
        }
    }
}
