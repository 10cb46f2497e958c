/*
 * Locates the Windows Update agent library (wuaueng.dll) and turns its file version resource into
 * a Product record. GetWuaInfo checks the Sysnative folder first and falls back to System32. It
 * returns null when neither folder holds the file. Otherwise it fills the names, vendor, install
 * folder and version from the file's version data.
 */
using System;
using System.Collections.Generic;
using SecurityCenterReader.Xml;
using System.IO;
using System.Diagnostics;

namespace SecurityCenterReader.Files
{
    public class FileQuerier
    {        
        private static string WuaDllFilePathSysnative = @"C:\Windows\Sysnative";
        private static string WuaDllFilePathSystem32 = @"C:\Windows\System32";
        private static string WuaDllFileName = "wuaueng.dll";       
        public Product GetWuaInfo()
        {            
            Product wuaInfo = null;

            // Sysnative is the WOW64 alias that lets a 32-bit process reach the real 64-bit
            // System32, so it is tried first. In a 64-bit process that alias does not exist, and
            // the System32 path is used instead.
            string wuaFileNameSysnative = string.Format("{0}\\{1}", WuaDllFilePathSysnative, WuaDllFileName);
            string wuaFileNameSystem32 = string.Format("{0}\\{1}", WuaDllFilePathSystem32, WuaDllFileName);

            string filePath = wuaFileNameSysnative;

            if (File.Exists(filePath) == false)
            {
                filePath = wuaFileNameSystem32;

                if (File.Exists(filePath) == false)
                {
                    return null;
                }
            }

            FileVersionInfo wuaFileInfoVersionInfo = FileVersionInfo.GetVersionInfo(filePath);
            
            if (wuaFileInfoVersionInfo != null)
            {          
                // GetInstallDir is always the System32 folder, even when the file was found
                // through Sysnative.
                wuaInfo = new Product
                {
                    PatchManagement = new PatchManagement(),

                    Names = new List<string>
                    {
                        wuaFileInfoVersionInfo.FileDescription
                    },
                    VendorNames = new List<string>
                    {
                        wuaFileInfoVersionInfo.CompanyName
                    },
                    GetInstallDir = new List<string>
                    {
                        WuaDllFilePathSystem32
                    },
                    Version = !String.IsNullOrEmpty(wuaFileInfoVersionInfo.ProductVersion) ?
                                String.Format("{0}.{1}.{2}.{3}", wuaFileInfoVersionInfo.ProductMajorPart, 
                                                                    wuaFileInfoVersionInfo.ProductMinorPart, 
                                                                    wuaFileInfoVersionInfo.ProductBuildPart, 
                                                                    wuaFileInfoVersionInfo.ProductPrivatePart) 
                                : String.Empty
                };
            }
            return wuaInfo;
        }
    }
}
