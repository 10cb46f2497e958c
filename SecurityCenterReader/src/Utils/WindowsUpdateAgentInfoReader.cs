using System;
using SecurityCenterReader.Files;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Class that has method to get version for the Windows Update Agent
    /// </summary>
    public class WindowsUpdateAgentInfoReader
    {
        /// <summary>
        /// Method that returns the Windows Update Agent version from the local PC.
        /// </summary>
        /// <param name="securityCenterResult">Data Object that chould be used to log the debug info</param>
        /// <param name="fileQuerier">FileQuerier object to be used to query the file system - passed in for 
        /// easier testing.</param>
        public Product ReadInfo(Data securityCenterResult, FileQuerier fileQuerier)
        {
            string debugMessage = 
                String.Format("{0}Retrieving Windows Update Agent information from Windows", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            
            // Null handling of the returned Product is left to FileQuerier.
            Product wua = fileQuerier.GetWuaInfo();
            debugMessage = 
                String.Format("{0} Retrieved  Windows Update Agent from Windows", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            return wua;
        }
    }
}
