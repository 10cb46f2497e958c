/*
 * Strips backslash escapes from an OU name, keeping each escaped character, so "a\,b" becomes
 * "a,b".
 */
using System;
using System.Management;
using System.Management.Instrumentation;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace computergroupproperties
{
    class ManageComputers
    {
        public static string UnescapeOUName(string ouName)
        {
            Regex regex = new Regex(@"\\(.{1})");
            return regex.Replace(ouName, "$1");
        }
    }
}
