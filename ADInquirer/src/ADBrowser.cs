/*
 * Reads Active Directory over LDAP. It finds a domain controller for a domain name, then walks the
 * directory child by child to build a nested list of organizational units, to collect computer
 * objects, or to find the OU that directly holds a named computer. Each public overload stores the
 * caller's credentials in instance fields, resolves the controller path with GetDCPath and hands
 * that path to a recursive walker. Every bind goes through GetDirectoryEntry, which reads those
 * fields, and each attribute test reopens the child by its path. Exceptions are caught inside each
 * method, so callers get empty collections, partial results or null instead.
 */
using System.DirectoryServices;
using System;
using System.Runtime.InteropServices;


namespace ADInquirer
{
    public class ADBrowser
    {
        /// <summary>
        /// Default credentials from the constructor. They are used for a bind only when both are
        /// non-empty and the per-call pair does not apply.
        /// </summary>
        private string _userName;
        private string _password;
        /// <summary>
        /// Per-call credentials, overwritten by every public overload before it binds. Passing null
        /// clears a pair stored by an earlier call, so binding falls back to the defaults.
        /// </summary>
        private string _customUserName;
        private string _customPassword;

        public ADBrowser(string defaultUserName, string defaultPassword)
        {
            _userName = defaultUserName;
            _password = defaultPassword;
        }

        /// <summary>
        /// With no defaults, binds use the per-call pair if one is given, otherwise the process's
        /// current security context.
        /// </summary>
        public ADBrowser()
            : this(null, null)
        {
        }


        public OrganizationalUnits GetDomainOUs(string domainName)
        {
            return this.GetDomainOUs(domainName, null, null);
        }


        /// <summary>
        /// Always returns a non-null collection. It is empty when the name is empty or no
        /// controller is found: the ArgumentNullException thrown below is caught here and never
        /// reaches the caller. Bind errors during the walk show up as ERROR: entries inside the
        /// collection.
        /// </summary>
        public OrganizationalUnits GetDomainOUs(string domainName, string userName, string password)
        {
            OrganizationalUnits OUs = null;
            int ret;
            string dcPath = null;

            OUs = new OrganizationalUnits();

            try
            {
                if (string.IsNullOrEmpty(domainName))
                {
                    throw new ArgumentNullException("domainName");
                }

                // Set before GetDCPath and the walk, because GetDirectoryEntry reads these fields
                // on every bind.
                _customUserName = userName;
                _customPassword = password;

                dcPath = this.GetDCPath(domainName);
                if (string.IsNullOrEmpty(dcPath)) return OUs;

                ret = this.GetAllOUsInPath(dcPath, OUs);
            }
            catch (Exception)
            {
            }

            return OUs;
        }


        public ADComputers EnumerateComputersInDomain(string domainName)
        {
            return this.EnumerateComputersInDomain(domainName, false, null, null);
        }


        public ADComputers EnumerateComputersInDomain(string domainName, bool recursive)
        {
            return this.EnumerateComputersInDomain(domainName, recursive, null, null);
        }


        /// <summary>
        /// Follows the same pattern as GetDomainOUs. The collection is never null: it is empty when
        /// validation or the controller lookup fails, and may be partial if the walk stops on an
        /// error.
        /// </summary>
        public ADComputers EnumerateComputersInDomain(string domainName, bool recursive, string userName, string password)
        {
            ADComputers comps = null;
            bool ret;
            string dcPath = null;

            comps = new ADComputers();

            try
            {
                if (string.IsNullOrEmpty(domainName))
                {
                    throw new System.ArgumentNullException("domainName");
                }

                _customUserName = userName;
                _customPassword = password;

                dcPath = this.GetDCPath(domainName);
                if (string.IsNullOrEmpty(dcPath)) return comps;

                // Starts at the domain root. With recursive false, only the root's direct children
                // are examined.
                ret = this.GetAllComputersInPath(dcPath, comps, recursive);
            }
            catch (Exception)
            {
            }

            return comps;
        }


        public ADComputers EnumerateComputersInOU(string OUDistinguishedName)
        {
            return this.EnumerateComputersInOU(OUDistinguishedName, false, null, null);
        }


        public ADComputers EnumerateComputersInOU(string OUDistinguishedName, bool recursive)
        {
            return this.EnumerateComputersInOU(OUDistinguishedName, recursive, null, null);
        }


        public ADComputers EnumerateComputersInOU(string OUDistinguishedName, bool recursive, string userName, string password)
        {
            ADComputers comps = null;
            bool ret;
            string domainName;
            string dcPath = null;
            string computerSearchPath;

            comps = new ADComputers();

            try
            {
                if (string.IsNullOrEmpty(OUDistinguishedName))
                {
                    throw new ArgumentNullException("OUDistinguishedName");
                }

                _customUserName = userName;
                _customPassword = password;

                // Uses the first DC= component as the domain name, e.g. OU=Sales,DC=corp,DC=local
                // gives corp, which is then passed to NetGetDCName.
                domainName = GetPartFromDistinguishedName(OUDistinguishedName, "DC=");
                if (string.IsNullOrEmpty(domainName))
                {
                    throw new ArgumentNullException("OUDistinguishedName");
                }

                dcPath = this.GetDCPath(domainName);
                if (string.IsNullOrEmpty(dcPath)) return comps;

                computerSearchPath = string.Format("{0}/{1}", dcPath, OUDistinguishedName);
                ret = this.GetAllComputersInPath(computerSearchPath, comps, recursive);
            }
            catch (Exception)
            {
            }

            return comps;
        }


        public OrganizationalUnit FindOUForComputer(string domainName, string computerName)
        {
            return this.FindOUForComputer(domainName, computerName, null, null);
        }


        /// <summary>
        /// Returns null in these cases: an input is empty, no controller is found, the computer is
        /// not reachable through OU children, or its direct parent has no ou value.
        /// </summary>
        public OrganizationalUnit FindOUForComputer(string domainName, string computerName, string userName, string password)
        {
            string dcPath;
            OrganizationalUnit OU = null;

            dcPath = null;
            OU = null;

            try
            {
                if (string.IsNullOrEmpty(domainName))
                {
                    throw new ArgumentNullException("domainName");
                }

                if (string.IsNullOrEmpty(computerName))
                {
                    throw new ArgumentNullException("computerName");
                }

                _customUserName = userName;
                _customPassword = password;

                dcPath = this.GetDCPath(domainName);
                if (string.IsNullOrEmpty(dcPath)) return OU;

                // The result is read from OU, which GetCompOU sets through ref; its bool return is
                // not used here.
                this.GetCompOU(dcPath, computerName, ref OU);
            }
            catch (Exception)
            {
            }

            return OU;
        }


        private string GetDCPath(string domainName)
        {
            string dcPath = null;
            dcPath = string.Empty;

            try
            {
                IntPtr domainControllerInfoPtr;
                domainControllerInfoPtr = IntPtr.Zero;

                try
                {
                    NetApiStatus ret = NativeMethods.NetGetDCName(null, domainName, out domainControllerInfoPtr);
                    if (ret == NetApiStatus.Success)
                    {
                        dcPath = Marshal.PtrToStringAuto(domainControllerInfoPtr);
                    }
                }
                finally
                {
                    // Runs even when the lookup failed and the pointer is still IntPtr.Zero.
                    NativeMethods.NetApiBufferFree(domainControllerInfoPtr);
                }

                // Replace on an empty string stays empty, so a failed lookup skips the prefix.
                dcPath = dcPath.Replace("\\", "");
                if (!string.IsNullOrEmpty(dcPath)) dcPath = string.Format("LDAP://{0}", dcPath);
            }
            catch (Exception)
            {
            }

            return dcPath;
        }


        /// <summary>
        /// Picks credentials in this order: the per-call pair if both parts are non-empty, then the
        /// constructor pair, then none. Returns null if the constructor throws.
        /// </summary>
        private DirectoryEntry GetDirectoryEntry(string objectPath)
        {
            DirectoryEntry obj = null;
            obj = null;

            try
            {
                if (!string.IsNullOrEmpty(_customUserName) && !string.IsNullOrEmpty(_customPassword))
                {
                    obj = new DirectoryEntry(objectPath, _customUserName, _customPassword);
                }
                else if (!string.IsNullOrEmpty(_userName) && !string.IsNullOrEmpty(_password))
                {
                    obj = new DirectoryEntry(objectPath, _userName, _password);
                }
                else
                {
                    obj = new DirectoryEntry(objectPath);
                }
            }
            catch (Exception)
            {
            }

            return obj;
        }


        /// <summary>
        /// Builds the OU tree depth first. Each child with an ou value becomes a node, and a
        /// recursive call fills its childOUs before the node is added. Children without ou, such as
        /// computers, are neither added nor descended into. The int result starts at 1, child
        /// results overwrite it, and it becomes 0 after an error at this level.
        /// </summary>
        private int GetAllOUsInPath(string adPath, OrganizationalUnits OUs)
        {
            int ret;
            OrganizationalUnit newOU;
            Exception ex;
            string childPath;
            System.Collections.IEnumerator myEnumerator;
            DirectoryEntry rootEntry;
            DirectoryEntry childDirectoryEntry = null;
            myEnumerator = null;
            childDirectoryEntry = null;

            childPath = null;
            string value;

            newOU = null;
            Type expType;
            ex = null;
            COMException anotherEx;
            OrganizationalUnit OUerror;

            ret = 1;

            try
            {
                rootEntry = this.GetDirectoryEntry(adPath);
                myEnumerator = rootEntry.Children.GetEnumerator();
                try
                {
                    while (myEnumerator.MoveNext())
                    {
                        childDirectoryEntry = (DirectoryEntry)myEnumerator.Current;
                        childPath = childDirectoryEntry.Path;
                        value = "";
                        if (this.GetObjectPropertyValue(childPath, "ou", true, ref value))
                        {
                            newOU = new OrganizationalUnit();
                            newOU.name = value;
                            // Reuses value, whose first content is already stored in name. The
                            // callee resets it, so it becomes an empty string if the DN cannot be
                            // read.
                            this.GetObjectPropertyValue(childPath, "distinguishedName", true, ref value);
                            newOU.distingushedName = value;
                            newOU.childOUs = new OrganizationalUnits();
                            ret = this.GetAllOUsInPath(childPath, newOU.childOUs);
                            OUs.Add(newOU);
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = myEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch (Exception err)
            {
                ex = err;
                expType = ex.GetType();
                // On a COM error, adds a placeholder entry to OUs so the caller can see where the
                // walk failed. Its name is ERROR: followed by -1 or -2 for the two codes, or
                // otherwise the current ret (1, or 0 after a failed child level). The message goes
                // in distingushedName. Other exception types add nothing.
                if (expType.Name.Contains("COMException"))
                {
                    anotherEx = (COMException)ex;

                    if ((anotherEx.ErrorCode == -2147023570)) //Bad password
                    {
                        ret = -1;
                    }
                    else if (anotherEx.ErrorCode == -2147016646) // Server not operational
                    {
                        ret = -2;
                    }

                    OUerror = new OrganizationalUnit();
                    OUerror.name = "ERROR:" + ret;
                    OUerror.distingushedName = ex.Message;
                    OUerror.childOUs = null;
                    OUs.Add(OUerror);
                }

                // Reset after the entry is written, so this call returns 0 whatever the error
                // code.
                ret = 0;
            }

            return (ret);
        }


        /// <summary>
        /// Adds computer objects among the children of adPath to one shared comps list. When
        /// recursive, it also descends into children that have an ou value. A failing subtree
        /// returns false, which the loop ignores before moving to the next sibling; computers
        /// already added are kept.
        /// </summary>
        private bool GetAllComputersInPath(string adPath, ADComputers comps, bool recursive)
        {
            ADComputer newComp;
            string childPath;
            System.Collections.IEnumerator myEnumerator;
            string value;
            DirectoryEntry rootEntry;
            DirectoryEntry childDirectoryEntry = null;
            myEnumerator = null;
            childDirectoryEntry = null;

            childPath = null;
            value = null;

            newComp = null;
            bool ret;

            ret = true;

            try
            {
                rootEntry = this.GetDirectoryEntry(adPath);
                myEnumerator = rootEntry.Children.GetEnumerator();
                try
                {
                    while (myEnumerator.MoveNext())
                    {
                        childDirectoryEntry = (DirectoryEntry)myEnumerator.Current;
                        childPath = childDirectoryEntry.Path;
                        value = "";
                        // objectClass holds several values, so this matches when any of them
                        // equals computer exactly, case-sensitive.
                        if (this.ObjectPropertyValueEquals(childPath, "objectClass", "computer"))
                        {
                            newComp = new ADComputer();
                            this.GetObjectPropertyValue(childPath, "name", true, ref value);
                            newComp.name = value;
                            this.GetObjectPropertyValue(childPath, "distinguishedName", true, ref value);
                            newComp.distingushedName = value;
                            // Takes the first OU= component, which is the computer's nearest OU,
                            // e.g. CN=PC1,OU=Sales,OU=East,DC=corp gives Sales. It is empty when
                            // the DN has no OU component.
                            newComp.ou = GetPartFromDistinguishedName(newComp.distingushedName, "OU=");
                            comps.Add(newComp);
                        }
                        else if (recursive == true && (this.GetObjectPropertyValue(childPath, "ou", true, ref value)))
                        {
                            this.GetAllComputersInPath(childPath, comps, recursive);
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = myEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return (ret);
        }


        /// <summary>
        /// Searches depth first for computerName among the children of parentPath, descending only
        /// into children with an ou value. On a match, the OU is built from parentPath, the
        /// computer's direct parent. If that parent has no ou value, OU stays null and false is
        /// returned, and the caller moves on to the next sibling. OU is reset on entry, so a failed
        /// subtree leaves it null.
        /// </summary>
        private bool GetCompOU(string parentPath, string computerName, ref OrganizationalUnit OU)
        {
            string childPath;
            System.Collections.IEnumerator myEnumerator;
            string attribVal;
            bool ret;
            DirectoryEntry rootEntry;
            DirectoryEntry childDirectoryEntry = null;
            childDirectoryEntry = null;

            childPath = null;
            attribVal = null;

            ret = false;
            OU = null;


            try
            {
                rootEntry = this.GetDirectoryEntry(parentPath);
                myEnumerator = rootEntry.Children.GetEnumerator();
                try
                {
                    while (myEnumerator.MoveNext())
                    {
                        childDirectoryEntry = (DirectoryEntry)myEnumerator.Current;
                        childPath = childDirectoryEntry.Path;
                        attribVal = "";
                        if (this.ObjectPropertyValueEquals(childPath, "objectClass", "computer"))
                        {
                            this.GetObjectPropertyValue(childPath, "name", true, ref attribVal);
                            // Names are compared ignoring case, unlike the exact objectClass test.
                            if ((computerName.Equals(attribVal, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                if (this.GetObjectPropertyValue(parentPath, "ou", true, ref attribVal))
                                {
                                    OU = new OrganizationalUnit();
                                    OU.name = attribVal;
                                    this.GetObjectPropertyValue(parentPath, "distinguishedName", true, ref attribVal);
                                    OU.distingushedName = attribVal;
                                    ret = true;
                                }
                                // Stops scanning this level once the name matches, whether or not
                                // an OU was built.
                                break;
                            }
                        }
                        else if ((this.GetObjectPropertyValue(childPath, "ou", true, ref attribVal)) &&
                            (this.GetCompOU(childPath, computerName, ref OU)))
                        {
                            ret = true;
                            break;
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = myEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return (ret);
        }


        /// <summary>
        /// Returns the value of the first occurrence of part, up to the next comma or the end of
        /// the string, e.g. CN=PC1,OU=Sales,DC=corp,DC=local with DC= gives corp. Returns an empty
        /// string when part is absent. Matching is case-sensitive.
        /// </summary>
        private string GetPartFromDistinguishedName(string distingushedName, string part)
        {
            int i;
            string ret = null;

            i = distingushedName.IndexOf(part);
            int j;
            if (i != -1)
            {
                i = i + part.Length;
                // j is the length up to the next comma. When no comma follows, IndexOf gives -1
                // and j is negative, which selects the rest of the string.
                j = distingushedName.IndexOf(",", i) - i;
                if (j < 0)
                {
                    ret = distingushedName.Substring(i);
                }
                else
                {
                    ret = distingushedName.Substring(i, j);
                }
            }
            else
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// Reads a property by reopening the object at objectPath and resets propValue to empty
        /// first. It takes the first value only, or, when onlyFirstValue is false, joins all values
        /// with a semicolon and space, e.g. a and b give a; b. Returns true once at least one value
        /// is read, so an absent property gives false with an empty string.
        /// </summary>
        private bool GetObjectPropertyValue(string objectPath, string propertyName, bool onlyFirstValue, ref string propValue)
        {
            System.Collections.IEnumerator myEnumerator;
            bool ret;
            object value;
            DirectoryEntry rootEntry = null;
            myEnumerator = null;
            value = null;
            ret = false;
            propValue = "";

            try
            {
                rootEntry = this.GetDirectoryEntry(objectPath);
                myEnumerator = rootEntry.Properties[propertyName].GetEnumerator();
                try
                {
                    while (myEnumerator.MoveNext())
                    {
                        value = myEnumerator.Current;
                        ret = true;
                        propValue = propValue + Convert.ToString(value);
                        if (onlyFirstValue == true)
                        {
                            break;
                        }
                        propValue = propValue + "; ";
                    }
                }
                finally
                {
                    System.IDisposable disposable = myEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // Removes the separator left after the last value.
                if (propValue.EndsWith("; "))
                {
                    propValue = propValue.Remove(propValue.Length - 2, 2);
                }
            }
            catch (Exception)
            {
            }

            return (ret);
        }


        /// <summary>
        /// Returns true if any value of the property, converted to a string, equals valueToCompare
        /// by ordinal comparison. Returns false when the property is absent or an error occurs.
        /// </summary>
        private bool ObjectPropertyValueEquals(string objectPath, string propertyName, string valueToCompare)
        {
            System.Collections.IEnumerator myEnumerator;
            bool ret;
            string objVal;
            object value;
            DirectoryEntry rootEntry = null;
            myEnumerator = null;
            value = null;
            objVal = null;
            ret = false;

            try
            {
                rootEntry = this.GetDirectoryEntry(objectPath);
                myEnumerator = rootEntry.Properties[propertyName].GetEnumerator();
                try
                {
                    while (myEnumerator.MoveNext())
                    {
                        value = myEnumerator.Current;
                        objVal = Convert.ToString(value);
                        if (objVal == valueToCompare)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = myEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

            return (ret);
        }
    }
}
