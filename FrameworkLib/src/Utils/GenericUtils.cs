using System;
using System.Text.RegularExpressions;

namespace FrameworkLib.Utils
{
    /// <summary>
    /// Holds common methods to accomplish general tasks...
    /// </summary>
    static class GenericUtils
    {
        /// <summary>
        /// Check if a given TargetEntity is in fact the localhost...
        /// this method is used to verify if a target entity received as parameter is referring to our
        /// local machine or not...
        /// </summary>
        /// <param name="te"></param>
        /// <returns></returns>
        public static bool IsLocalhost(this TargetEntity te)
        {
            // Only Computer entities can be the localhost; a group with the same name returns
            // false.
            return (te.Type == Enums.EntityType.Computer && IsLocalhost(te.Name));
        }

        /// <summary>
        /// Check the input string to see if it is refering the localhost name or not...
        /// </summary>
        /// <param name="computer"></param>
        /// <returns></returns>
        public static bool IsLocalhost(string computer)
        {
            // The cached machine name is already lower-case; IsSameName lowers both sides anyway.
            return IsSameName(computer, EnviromentUtils.LocalhostName);
        }
        
        /// <summary>
        /// Check if a given TargetEntity represents the local domain/workgroup....
        /// </summary>
        /// <param name="te"></param>
        /// <returns></returns>
        public static bool IsLocalDomain(this TargetEntity te)
        {
            // Only Group entities can be the local domain.
            return (te.Type == Enums.EntityType.Group && IsLocalDomain(te.Name));
        }

        /// <summary>
        /// Check the input string to see if it refer to the local domain name or not...
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public static bool IsLocalDomain(string domain)
        {
            return IsSameName(domain, EnviromentUtils.LocalDomainName);
        }

        /// <summary>
        /// The general method to compare 2 strings and decide if they are referring to the same computer/domain!!!
        /// </summary>
        /// <param name="a">string - first name (it will be trimmed before comparison)</param>
        /// <param name="b">string - second name (it will be trimmed before comparison)</param>
        /// <returns></returns>
        public static bool IsSameName(string a, string b)
        {
            // Covers two nulls and identical strings before the null and empty checks below.
            if (a == b)
                return true;

            // One null or empty side never matches, so an empty LocalDomainName matches nothing
            // but another empty or null value.
            if (String.IsNullOrEmpty(a) || String.IsNullOrEmpty(b))
                return false;

            if (a.ToLower() == b.ToLower())
                return true;

            var _aNames = a.ToLower().Split('.');
            var _bNames = b.ToLower().Split('.');

            // Names match on their first dot-separated label, so "pc1.corp.local" equals "PC1" and
            // also "pc1.other.net". Split always gives at least one element, so the length checks
            // always pass.
            if (_aNames.Length > 0 && _bNames.Length > 0 && _aNames[0] == _bNames[0])
                return true;

            return false;
        }
    }
}
