using System.Collections.Generic;

namespace ADInquirer
{
    /// <summary>
    /// One directory unit found by ADBrowser. childOUs holds the units below it, or null on an
    /// "ERROR:n" entry.
    /// </summary>
    public class OrganizationalUnit
    {
        public string name;
        public string distingushedName;
        public OrganizationalUnits childOUs;
    }

    public class OrganizationalUnits : List<OrganizationalUnit>
    {
    }

    /// <summary>
    /// One computer account; ou is the innermost unit it sits in, or "" under the domain root.
    /// </summary>
    public class ADComputer
    {
        public string name;
        public string distingushedName;
        public string ou;
    }

    public class ADComputers : List<ADComputer>
    {
    }
}
