/*
 * Carries an optional profile name into framework start-up: when one is set, initialization asks
 * the scanning profiles component to load it, and success is always reported.
 */
using System;
using System.Windows.Forms;
using LsapiDotnet;
using CalvaTro;

namespace scanprofiles
{
    internal class Initializer : CalvaTro.IAppInitializer
    {
        public String m_strProfile = "";
        public String m_strTab = "";

        #region IAppInitializer Members

        public bool RunInitialization(CalvaTro.IFramework framework)
        {
            if(m_strProfile != "")
                framework.SendRequest("initializer", "idScanningProfiles", "LoadProfile", true, new object[] { m_strProfile });

            return true;
        }
        #endregion
    }
}
