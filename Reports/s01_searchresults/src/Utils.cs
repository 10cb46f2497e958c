/*
 * Static helpers for a search-results report: they map an OS description to an image index, map a
 * category name to a numeric id and a caption taken from report parameters, split a delimited URI
 * into table, field and value, and wrap text in RTF templates with the search term highlighted.
 * Each helper catches its own exceptions, logs them through LANDETROLog and falls back to a
 * default result (0, an empty string or null). The two public RTF methods share one private
 * worker, which fills the [%TEXT%] tag of a template and brackets each match with highlight
 * markers whose numbers refer to that template's colour table.
 */
using System;
using System.Text;
using NorveRio;
using ReporterOP.URLReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils;

namespace Reports
{
    public static class Utils
    {
        #region const strings

        /// <summary>
        /// Separates the three tokens of a URI parsed by GetElementDataFromUri, e.g.
        /// "Vulns#$$#VulnID#$$#42".
        /// </summary>
        public static string CONST_ITEMDELIMITER = "#$$#";
        /// <summary>
        /// \highlight1 selects colour table entry 1, which in the normal-text template is yellow
        /// (255,255,0); \highlight0 turns highlighting off, and the trailing space ends the RTF
        /// control word.
        /// </summary>
        public static string CONST_MARKER_BEGINER_NORMALTEXT = "\\highlight1 ";
        public static string CONST_MARKER_ENDER_NORMALTEXT = "\\highlight0 ";
        /// <summary>
        /// The title template's colour table holds the blue (54,95,145) at entry 1 and yellow at
        /// entry 2, so titles highlight with entry 2.
        /// </summary>
        public static string CONST_MARKER_BEGINER_TITLETEXT = "\\highlight2 ";
        public static string CONST_MARKER_ENDER_TITLETEXT = "\\highlight0 ";
        /// <summary>
        /// Placeholder present in both RTF templates and replaced by the escaped, marked-up text.
        /// </summary>
        public static string CONST_TAG_TEXT = "[%TEXT%]";

        /// <summary>
        /// Arial at \fs18 (half-points, so 9 pt) with a one-colour table; the paragraph ends in
        /// font f1.
        /// </summary>
        public static string CONST_RTF_NORMALTEXT1_FORMAT = "{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}{\\f1\\fnil Times New Roman;}}\r\n{\\colortbl ;\\red255\\green255\\blue0;}\r\n\\viewkind4\\uc1\\pard\\lang1033\\fs18 [%TEXT%]\\f1\\fs18\\par\r\n}"; 
        /// <summary>
        /// Title text is underlined, coloured with entry 1 in 9 pt Arial, after which colour and
        /// underline are reset and the paragraph mark is set in f1 at 12 pt.
        /// </summary>
        public static string CONST_RTF_TITLE_FORMAT = "{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fnil Arial;}{\\f1\\fnil Times New Roman;}}\r\n{\\colortbl ;\\red54\\green95\\blue145;\\red255\\green255\\blue0;}\r\n\\viewkind4\\uc1\\pard\\cf1\\lang1033\\ul\\f0\\fs18 [%TEXT%]\\cf0\\ulnone\\f1\\fs24\\par\r\n}"; 
        #endregion
        /// <summary>
        /// Tests run in order and the first match wins, so order decides overlaps: "Windows Server
        /// 2008 R2" returns 8 before the "7" test is reached, and "Red Hat Enterprise Linux"
        /// returns 10 before the generic LINUX test gives 28. "Windows 95" matches "WINDOWS 9" and
        /// returns 1; unmatched strings return 0.
        /// </summary>
        public static int OSImageIndex(string os)
        {
            try
            {
                // Upper-casing makes every Contains test case-insensitive; a null os throws here
                // and ends in the catch, returning 0.
                os = os.ToUpper();
                if (os.Contains("WINDOWS 9"))
                    return 1;
                else if (os.Contains("WINDOWS ME"))
                    return 2;
                else if (os.Contains("WINDOWS") && os.Contains(" NT"))
                    return 3;
                else if (os.Contains("WINDOWS") && os.Contains("2000"))
                    return 4;
                else if (os.Contains("WINDOWS XP"))
                    return 5;
                else if (os.Contains("WINDOWS") && os.Contains("2003"))
                    return 6;					
                else if (os.Contains("WINDOWS") && os.Contains("VISTA"))
                    return 7;
                else if (os.Contains("WINDOWS") && (os.Contains("2008") || os.Contains("LONGHORN")))
                    return 8;
                else if (os.Contains("WINDOWS") && os.Contains("7"))
                    return 9;

                else if (os.Contains("RED") && os.Contains("HAT"))
                    return 10;
                else if (os.Contains("SUNOS"))
                    return 11;
                else if (os.Contains("MACOS") || os.Contains("DARWIN"))
                    return 12;
                else if (os.Contains("NOVELL"))
                    return 13;
                else if (os.Contains("FEDORA"))
                    return 14;
                else if (os.Contains("SUSE"))
                    return 15;
                else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA"))
                    return 16;
                else if (os.Contains("PCLINUXOS"))
                    return 17;
                else if (os.Contains("DEBIAN"))
                    return 18;
                else if (os.Contains("UBUNTU"))
                    return 19;
                else if (os.Contains("GENTOO"))
                    return 20;
                else if (os.Contains("SLACK"))
                    return 21;
                else if (os.Contains("FREEBSD"))
                    return 22;
                else if (os.Contains("OPENBSD"))
                    return 23;
                else if (os.Contains("NETBSD"))
                    return 24;
                else if (os.Contains("CENTOS"))
                    return 25;
                else if (os.Contains("FRUGALWARE"))
                    return 26;
                else if (os.Contains("KNOPPIX"))
                    return 27;
                else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") || os.Contains("HP-UX"))
                    return 28;
                else
                    return 0;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Turns a case-insensitive category name into an id from 0 to 21 and the text of the
        /// matching IDS_ report parameter.
        /// </summary>
        public static void CategoryInfo(string category, ParameterCollection parameters, out int categID, out string categText)
        {
            // Out parameters need values before any exit; an unknown category keeps these, so it
            // reports id 0 like VULNERABILITIES but with empty text.
            categID = 0;
            categText = "";

            try
            {
                // A null category throws here and leaves both outputs at their defaults.
                switch (category.ToUpper())
                {
                    case "VULNERABILITIES":
                        // The id is assigned before the parameter lookup, so if the lookup or
                        // ToString fails the id is kept while categText stays empty.
                        categID = 0;
                        categText = parameters["IDS_Vulnerabilities"].Value.ToString();
                        break;
                    case "MISSINGUPDATES":
                        categID = 1;
                        categText = parameters["IDS_MissUpdates"].Value.ToString();
                        break;
                    case "INSTALLEDUPDATES":
                        categID = 2;
                        categText = parameters["IDS_InstUpdates"].Value.ToString();
                        break;
                    case "PORTS":
                        categID = 3;
                        categText = parameters["IDS_Ports"].Value.ToString();
                        break;
                    case "COMPUTERINFORMATION":
                        categID = 4;
                        categText = parameters["IDS_ComputerInfo"].Value.ToString();
                        break;
                    case "SHARES":
                        categID = 5;
                        categText = parameters["IDS_Shares"].Value.ToString();
                        break;
                    case "USERS":
                        categID = 6;
                        categText = parameters["IDS_Users"].Value.ToString();
                        break;
                    case "USERGROUPS":
                        categID = 7;
                        categText = parameters["IDS_Groups"].Value.ToString();
                        break;
                    case "DOMAINS":
                        categID = 8;
                        categText = parameters["IDS_TrustedDomains"].Value.ToString();
                        break;
                    case "LOGGEDONUSERS":
                        categID = 9;
                        categText = parameters["IDS_LoggedOnUsers"].Value.ToString();
                        break;
                    case "DRIVES":
                        categID = 10;
                        categText = parameters["IDS_Drives"].Value.ToString();
                        break;
                    case "TIMEOFDAY":
                        categID = 11;
                        categText = parameters["IDS_TOD"].Value.ToString();
                        break;
                    case "REGISTRY":
                        categID = 12;
                        categText = parameters["IDS_Registry"].Value.ToString();
                        break;
                    case "SERVICES":
                        categID = 13;
                        categText = parameters["IDS_Services"].Value.ToString();
                        break;
                    case "SESSIONS":
                        categID = 14;
                        categText = parameters["IDS_Sessions"].Value.ToString();
                        break;
                    case "PASSWORDPOLICIES":
                        categID = 15;
                        categText = parameters["IDS_PassPol"].Value.ToString();
                        break;
                    case "PROCESSES":
                        categID = 16;
                        categText = parameters["IDS_Processes"].Value.ToString();
                        break;
                    case "SECURITYAUDITPOLICIES":
                        categID = 17;
                        categText = parameters["IDS_SecAuditPol"].Value.ToString();
                        break;
                    case "VIRTUALIZATIONTECHNOLOGY":
                        categID = 18;
                        categText = parameters["IDS_VirtTech"].Value.ToString();
                        break;
                    case "HARDWAREDEVICES":
                        categID = 19;
                        categText = parameters["IDS_HardwareDev"].Value.ToString();
                        break;
                    case "SOFTWARE":
                        categID = 20;
                        categText = parameters["IDS_Software"].Value.ToString();
                        break;
                    case "SCANERRORS":
                        categID = 21;
                        categText = parameters["IDS_ScanErrors"].Value.ToString();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

       /// <summary>
       /// Returns null when the URI is null or does not split into exactly three tokens; otherwise
       /// "Vulns#$$#VulnID#$$#42" gives TableName "Vulns", TableFieldName "VulnID" and
       /// TableFieldValue 42.
       /// </summary>
       public static ReporterOP.URLReports.ElementDBData GetElementDataFromUri(string uri)
       {
           ReporterOP.URLReports.ElementDBData lObjElementDBData = null;
          
           try
           {
               // RemoveEmptyEntries drops empty pieces, so "a#$$##$$#b#$$#7" still yields three
               // tokens.
               string[] larrTokens = uri.Split(new string[] { CONST_ITEMDELIMITER }, StringSplitOptions.RemoveEmptyEntries);
               if (larrTokens != null && larrTokens.Length == 3)
               {
                   lObjElementDBData = new ReporterOP.URLReports.ElementDBData();
                   lObjElementDBData.TableName = larrTokens[0];
                   lObjElementDBData.TableFieldName = larrTokens[1];
                   int lintFieldValue;
                   // A non-numeric or out-of-range third token becomes 0 instead of failing the
                   // whole parse.
                   lObjElementDBData.TableFieldValue = int.TryParse(larrTokens[2], out lintFieldValue) ? lintFieldValue : 0;
               }
               else
               {
                   // A wrong token count is only a warning; the caller gets null.
                   LANDETROLog.LogWarning("failed to parse URI into a valid element data");
               }
           }
           catch (Exception ex)
           {
               LANDETROLog.LogError("Exception caught: {0}", ex.Message);
               return null;
           }
           return lObjElementDBData;
        }

        /// <summary>
        /// Escapes the text, truncates the search at its first '*', then copies the text across
        /// while wrapping each case-insensitive match in the given markers, and places the result
        /// into the template's [%TEXT%] tag.
        /// </summary>
        private static string GetTypedRTFText(string initialText, string searchedText,
          string RTFFormat, string startMarker, string endMarker)
        {
            string lstrVal = "";
            int lintIndOf = -1;
            try
            {
                // Only the part before the first wildcard is searched: "serv*" becomes "serv", and
                // "*abc" becomes empty, which turns highlighting off.
                if ((lintIndOf = searchedText.IndexOf('*')) >= 0)
                {
                    searchedText = searchedText.Substring(0, lintIndOf);
                }
                
                // Doubling backslashes stops literal backslashes from starting RTF control words;
                // it is done before the lower-case copy so both strings share the same indices.
                initialText = initialText.Replace("\\", "\\\\");
                string lstrLCInitialText = initialText.ToLower();
                string lstrLCSearchedText = searchedText.ToLower();
                // With an empty search the text is wrapped in the RTF format without any
                // highlighting.
                if (string.IsNullOrEmpty(searchedText))
                {                    
                    lstrVal = RTFFormat.Replace(CONST_TAG_TEXT, initialText);
                }
                else
                {
                    StringBuilder lobjSB = new StringBuilder();
                    // The empty-search branch above is needed because IndexOf of an empty string
                    // returns 0 and this loop would never end; with a non-empty term each pass
                    // drops at least one character. Example: text "Open Port open", search "open":
                    // the first pass appends marker, "Open", end marker and leaves " Port open";
                    // the second appends " Port ", marker, "open", end marker and leaves "".
                    while ((lintIndOf = lstrLCInitialText.IndexOf(lstrLCSearchedText)) >= 0)
                    {
                        lobjSB.Append(initialText.Substring(0, lintIndOf));
                        lobjSB.Append(startMarker);
                        // The slice comes from the original text, so highlighted words keep their
                        // own casing.
                        lobjSB.Append(initialText.Substring(lintIndOf, searchedText.Length));
                        lobjSB.Append(endMarker);
                        initialText = initialText.Substring(lintIndOf + searchedText.Length);
                        // The lower-case copy is rebuilt from the shortened text so its indices
                        // again match initialText.
                        lstrLCInitialText = initialText.ToLower();
                    }
                    // Whatever follows the last match is appended unmarked.
                    if (initialText.Length > 0)
                    {
                        lobjSB.Append(initialText);
                    }
                    lstrVal = RTFFormat.Replace(CONST_TAG_TEXT, lobjSB.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null text or search string, yields an empty string
                // rather than a partial RTF document.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }


            return lstrVal;
        }
        /// <summary>
        /// Normal body text: 9 pt Arial with matches highlighted in yellow.
        /// </summary>
        public static string ApplyRTFToNormalText(string initialText, string searchedText)
        {
            return GetTypedRTFText(initialText, searchedText, 
                CONST_RTF_NORMALTEXT1_FORMAT, CONST_MARKER_BEGINER_NORMALTEXT, CONST_MARKER_ENDER_NORMALTEXT);
        }

        /// <summary>
        /// Title text: underlined, coloured and highlighted through colour entry 2.
        /// </summary>
        public static string ApplyRTFToTitleText(string initialText, string searchedText)
        {
            return GetTypedRTFText(initialText, searchedText,
                CONST_RTF_TITLE_FORMAT, CONST_MARKER_BEGINER_TITLETEXT, CONST_MARKER_ENDER_TITLETEXT);
        }
    }
}
