/*
 * Reads the license key from the COM license configuration, passes it to a native call, and maps
 * the returned code to a lite-flag result plus an out flag for whether the lite edition is in use.
 */
using System.Runtime.InteropServices;
using CRMIMODULELib;


namespace LsapiDotnet
{
	public class Licensing
	{


        /// <summary>
        /// returns true if LiteFlag RemoteOffice License feature is on. 
        /// </summary>
        [DllImport("modlop.dll", CharSet = CharSet.Unicode)]
        private static extern int SetExtendedData(string LicenseKey);
        public static bool IsLiteFlagOn(out bool IsLiteEditionInUse)
        {    
            IsLiteEditionInUse = false;
            LicenseConfig licConfig = new LicenseConfigClass();
            string key = licConfig.LicenseKey;
            int nRetValue = SetExtendedData(key);
            // A code of 1 always marks the lite edition in use; 2 marks it only if the
            // configuration says so; any other code leaves both results false.
            if (nRetValue ==1 || (nRetValue ==2 && licConfig.LiteVersionInUse))
            {
                IsLiteEditionInUse= true;
            }
            return (nRetValue == 1 || nRetValue == 2);
        }
    }
}
