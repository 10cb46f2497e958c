/*
 * Turns agent health messages received over a pipe into coloured, indented lines in a rich edit
 * report, and keeps a health-check session entry in a computer's settings. Each message's Status
 * picks a line type in ConvertStatusToLineTye and a text in ConvertAgentStatusToString. The text
 * comes from a chain of converters: general, then ping, authentication, connectivity and service.
 * The chain ends either in the first match or in an empty string. Message bytes are read as UTF-16
 * and cut at the first null, and positive numeric codes are expanded through the Windows message
 * tables. AddJobText joins these steps and makes its document edits through Control.Invoke, so it
 * can be called off the UI thread.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit;
using System.Drawing;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export.Imaging;
using DevExpress.Office.Utils;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using UnmanagedLibraries;
using System.Runtime.InteropServices;
using Branding;
using ManagedCoreOP;

namespace AgentDiagnosticUI
{
    public class Utils
    {
        // this id coresponds to 0 means the name resolution was not done
        private const string PingErrorCodeZero = "0";
        // this id coresponds to unconfigured communication port
        private const int CommunicationPortZero = 0;
        /// <summary>
        /// A decoded RegistryFailed message equal to this value selects the
        /// remote-registry-disabled text instead of an error code lookup.
        /// </summary>
        private const String ErrorCodeZero = "0";
        /// <summary>
        /// Same check for ServiceFailed, where a match selects the service-disabled text that
        /// includes the branded product name.
        /// </summary>
        private const String ErrorMessageServiceZero = "0";

        //singleton instance
        private static Utils instance;
        /// <summary>
        /// The instance is created on the first read of Instance, and every later read returns that
        /// same object.
        /// </summary>
        public static Utils Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new Utils();
                }

                return instance;
            }
        }

        #region Utility methods

        /// <summary>
        /// This maps the AgentStatus to the line type used for the text layout in the report
        /// CATEGORY - blue  (4472C4)
        /// SUBCATEGORY - black (000000)
        /// SUCCEEDED - green (008000)
        /// FAILED - red  (FF0000)
        /// </summary>
        /// <param name="status">  AgentStatus  received </param>
        /// <returns>StatusLineType  StatusLineType</returns>
        public static StatusLineType ConvertStatusToLineTye(AgentHealthMessageType status)
        {
            // Stays NA for any status not listed below; AddJobText writes no text for NA, but it
            // still appends the empty paragraph.
            StatusLineType type = StatusLineType.NA;
            // Several groups share a type. For example, RelayCheckStart and AgentUpdateCheckStar
            // map to Subcategory, while ImportTimedOut and ConnectToMainTimeOut map to Failed.
            switch (status)
            {
                case AgentHealthMessageType.ConnectStart:
                case AgentHealthMessageType.CollectAgentDataStart:
                case AgentHealthMessageType.ReverseConectivityTest:
                    type = StatusLineType.Category;
                    break;
                case AgentHealthMessageType.PingStart:
                case AgentHealthMessageType.RegistryStart:
                case AgentHealthMessageType.ServiceStart:
                    type = StatusLineType.Subcategory;
                    break;
                case AgentHealthMessageType.PingSuccess:
                case AgentHealthMessageType.RegistrySuccess:
                case AgentHealthMessageType.ConnectSuccess:
                case AgentHealthMessageType.ServiceSuccess:
                    type = StatusLineType.Succeeded;
                    break;
                case AgentHealthMessageType.PingFailed:
                case AgentHealthMessageType.RegistryFailed:
                case AgentHealthMessageType.ConnectFailed:
                case AgentHealthMessageType.ServiceFailed:
                case AgentHealthMessageType.CollectAgentDataFailed:
                    type = StatusLineType.Failed;
                    break;
                case AgentHealthMessageType.ImportDataStart:
                case AgentHealthMessageType.GenerateReport:
                    type = StatusLineType.Category;
                    break;
                case AgentHealthMessageType.AuthenticationStarted:
                    type = StatusLineType.Subcategory;
                    break;
                case AgentHealthMessageType.AuthenticationSuccess:
                    type = StatusLineType.Succeeded;
                    break;
                case AgentHealthMessageType.AuthenticationFailed:
                case AgentHealthMessageType.ImportTimedOut:
                case AgentHealthMessageType.ConnectToMainTimeOut:
                    type = StatusLineType.Failed;
                    break;
                case AgentHealthMessageType.CollectAgentDataSuccess:
                case AgentHealthMessageType.ImportDataSuccess:
                case AgentHealthMessageType.CollectBuildNumberSuccess:
                case AgentHealthMessageType.ConnectToMainSucced:
                case AgentHealthMessageType.ReverseConectivitySuccess:
                    type = StatusLineType.Succeeded;
                    break;
                case AgentHealthMessageType.ImportDataFailed:
                case AgentHealthMessageType.ReverseConectivityFailed:
                    type = StatusLineType.Failed;
                    break;
                case AgentHealthMessageType.ConnectToMainStart:
                case AgentHealthMessageType.RelayCheckStart:
                case AgentHealthMessageType.RelayCommunicationCheck:
                    type = StatusLineType.Subcategory;
                    break;
                case AgentHealthMessageType.AgentUpdateCheckStar:
                    type = StatusLineType.Subcategory;
                    break;
                case AgentHealthMessageType.AgentUpdateCheckSucceeded:
                    type = StatusLineType.Succeeded;
                    break;
                case AgentHealthMessageType.AgentUpdateCheckFailed:
                    type = StatusLineType.Failed;
                    break;
            }

            return type;
        }

        public static string FixStringFromEncoder(string stringToBeFixed)
        {
            string result = stringToBeFixed;

            try
            {
                // If the string has no '\0', IndexOf returns -1 and Substring throws. The
                // exception is logged and the unchanged input is returned. A null input also ends
                // in the catch and yields null. Example: "Ok\0\0" becomes "Ok".
                int index = stringToBeFixed.IndexOf('\0');
                result = stringToBeFixed.Substring(0, index);
            }
            catch (System.Exception e)
            {
                Log.Error(e);
            }

            return result;
        }

        /// <summary>
        /// This method is used for the conversion from an array of bytes to string
        /// </summary>
        /// <param name="message"> message - byte[]  </param>
        /// <returns>string - string </returns>
        public static string ConvertByteToString(byte[] message)
        {
            // Bytes are read as UTF-16 little-endian, two per character, so zero padding at the
            // end of the buffer becomes '\0' characters that FixStringFromEncoder cuts off.
            return FixStringFromEncoder(Encoding.Unicode.GetString(message));
        }

        /// <summary>
        /// This method returns error message from Pipe or just returns the received text
        /// </summary>
        /// <param name="pipeError">pipeError - string  </param>
        /// <returns>string - string </returns>
        public static string GetErrorMessageFromCode(string pipeError)
        {
            int resultOA;
            // A failed parse leaves resultOA at 0, so non-numeric text, "0" and negative numbers
            // are returned unchanged. For example, "5" becomes "Error code: 5 - " followed by the
            // system message with its line breaks removed.
            Int32.TryParse(pipeError, out resultOA);

            if (resultOA > 0)
                return String.Format("Error code: {0} - {1}", resultOA, (Utils.GetSystemError(resultOA) ?? string.Empty).Replace(System.Environment.NewLine, string.Empty));
            else
                return pipeError;
        }

        /// <summary>
        ///This method receives an agentStatus message as pipe structure and converts it into a human-readable 
        ///text, where the params are converted into a string format
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string ConvertAgentStatusToString(CummunicationPipeStructure item)
        {
            int port;
            // A status not matched here falls through to the ping, authentication, connectivity
            // and service converters in that order. A status none of them handles becomes
            // String.Empty.
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.CollectAgentDataStart:
                    return Properties.Resources.IDS_CheckGroup5;
                case AgentHealthMessageType.CollectAgentDataSuccess:
                    return Properties.Resources.IDS_CollectAgentDataSucceeded;
                case AgentHealthMessageType.CollectAgentDataFailed:
                    // A configured port of 0 is shown as 1072, and any other port is shown as is.
                    // CollectAgentDataFailed reuses the reverse-connectivity failure text.
                    port = AgentConfigurationMethods.GetCommunicationPort();
                    return string.Format(Properties.Resources.IDS_ReverseConectivityCheckFailed, port == CommunicationPortZero ? 1072 + "" : port + "");
                case AgentHealthMessageType.RegistryStart:
                    return Properties.Resources.IDS_RegistryCheckStart;

                case AgentHealthMessageType.RegistrySuccess:
                    return Properties.Resources.IDS_RegistryCheckSucceeded;

                case AgentHealthMessageType.RegistryFailed:
                    // The message bytes carry the error as text. The value "0" selects the
                    // remote-registry-disabled text, and anything else goes through
                    // GetErrorMessageFromCode.
                    string error = ConvertByteToString(item.Message);
                    if (error == ErrorCodeZero)
                    {
                        return Properties.Resources.IDS_RemoteRegistryDisabled;
                    }
                    else
                    {
                        return String.Format(Properties.Resources.IDS_RegistryCheckFailed, GetErrorMessageFromCode(error));
                    }

                case AgentHealthMessageType.ImportDataStart:
                    return Properties.Resources.IDS_CheckGroup6;

                case AgentHealthMessageType.ImportDataSuccess:
                    return Properties.Resources.IDS_ImportAgentDataSucceeded;
                case AgentHealthMessageType.ImportTimedOut:
                case AgentHealthMessageType.ConnectToMainTimeOut:
                case AgentHealthMessageType.ImportDataFailed:
                    // Both timeouts and ImportDataFailed share the failure text and the 1072 port
                    // fallback used for CollectAgentDataFailed.
                    port = AgentConfigurationMethods.GetCommunicationPort();
                    return string.Format(Properties.Resources.IDS_ReverseConectivityCheckFailed, port == CommunicationPortZero ? 1072 + "" : port + "");
                case AgentHealthMessageType.GenerateReport:
                    return Properties.Resources.IDS_CheckGroup7;
                case AgentHealthMessageType.ConnectToMainStart:
                    port = AgentConfigurationMethods.GetCommunicationPort();
                    return string.Format(Properties.Resources.IDS_CommunicationWithServerCheck, port == CommunicationPortZero ? 1072 + "" : port + "");
                case AgentHealthMessageType.RelayCheckStart:
                    // Here the message bytes hold the relay name, which is placed into the text as
                    // is rather than treated as an error code.
                    string relayName = ConvertByteToString(item.Message);
                    return string.Format(Properties.Resources.IDS_RelayCommunicationCheck, relayName);

                case AgentHealthMessageType.ConnectToMainSucced:
                    return Properties.Resources.IDS_CommunicationWithServerCheckSucceeded;
                case AgentHealthMessageType.AgentUpdateCheckStar:
                    return Properties.Resources.IDS_AgentUpdateCheckStar;
                case AgentHealthMessageType.AgentUpdateCheckSucceeded:
                    return Properties.Resources.IDS_AgentUpdateCheckSucceeded;
                case AgentHealthMessageType.AgentUpdateCheckFailed:
                    // The failure code is decoded and expanded the same way as the registry and
                    // ping errors, but this case has no special "0" branch.
                    string errorAgentUpdateCheck = ConvertByteToString(item.Message);
                    return String.Format(Properties.Resources.IDS_AgentUpdateCheckFailed, GetErrorMessageFromCode(errorAgentUpdateCheck));
                default:
                    return ConvertPingAgentStatusToString(item);
            }
        }

        /// <summary>
        ///This method receives an agentStatus message as pipe structure and converts it into a human-readable 
        ///text, where the ping params are converted into a string format
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static string ConvertPingAgentStatusToString(CummunicationPipeStructure item)
        {
            // Handles the ping statuses; every other status continues to the authentication
            // converter.
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.PingStart:
                    return Properties.Resources.IDS_PingCheckStart;

                case AgentHealthMessageType.PingSuccess:
                    return Properties.Resources.IDS_PingCheckSucceeded;

                case AgentHealthMessageType.PingFailed:
                    string pingError = ConvertByteToString(item.Message);
                    // A ping error of "0" selects the generic ping error text instead of a system
                    // message lookup.
                    if (pingError == PingErrorCodeZero)
                    {
                        return Properties.Resources.IDS_PingError;
                    }
                    else
                    {
                        return String.Format(Properties.Resources.IDS_PingCheckFailed, GetErrorMessageFromCode(pingError));
                    }
                default:
                    return ConvertAuthenticationAgentStatusToString(item);
            }
        }

        /// <summary>
        ///This method receives an agentStatus message as pipe structure and converts it into a human-readable 
        ///text, where the authentication params are converted into a string format
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static string ConvertAuthenticationAgentStatusToString(CummunicationPipeStructure item)
        {
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.AuthenticationStarted:
                    return Properties.Resources.IDS_AuthenticationStarted;

                case AgentHealthMessageType.AuthenticationSuccess:
                    return Properties.Resources.IDS_AuthenticationSucceeded;

                case AgentHealthMessageType.AuthenticationFailed:
                    // The decoded message goes through GetErrorMessageFromCode, so a positive
                    // numeric code is expanded to its system message text.
                    return String.Format(Properties.Resources.IDS_AuthenticationFailed, GetErrorMessageFromCode(ConvertByteToString(item.Message)));
                default:
                    return ConvertConnectivityAgentStatusToString(item);
            }
        }

        /// <summary>
        ///This method receives an agentStatus message as pipe structure and converts it into a human-readable 
        ///text, where the authentication or connectivity params are converted into a string format
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static string ConvertConnectivityAgentStatusToString(CummunicationPipeStructure item)
        {
            // Covers reverse connectivity, relay and connection statuses; any other status goes on
            // to the service converter.
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.ReverseConectivitySuccess:
                    return Properties.Resources.IDS_ReverseConectivityCheckSucceeded;

                case AgentHealthMessageType.ReverseConectivityFailed:
                    string error = ConvertByteToString(item.Message);
                    return String.Format(Properties.Resources.IDS_ReverseConectivityCheckFailed2, GetErrorMessageFromCode(error));

                case AgentHealthMessageType.RelayCommunicationCheck:
                    return Properties.Resources.IDS_CommunicationWithRelayCheck;
                case AgentHealthMessageType.ConnectStart:
                    return Properties.Resources.IDS_ConnectionCheckStart;

                case AgentHealthMessageType.ConnectSuccess:
                    return Properties.Resources.IDS_ConnectionCheckSucceeded;

                case AgentHealthMessageType.ConnectFailed:
                    return String.Format(Properties.Resources.IDS_ConnectionCheckFailed, GetErrorMessageFromCode(ConvertByteToString(item.Message)));
                default:
                    return ConvertServiceAgentStatusToString(item);
            }
        }

        /// <summary>
        ///This method receives an agentStatus message as pipe structure and converts it into a human-readable 
        ///text, where the service params are converted into a string format
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static string ConvertServiceAgentStatusToString(CummunicationPipeStructure item)
        {
            switch ((AgentHealthMessageType)item.Status)
            {
                case AgentHealthMessageType.ServiceStart:
                    return Properties.Resources.IDS_ServiceCheckStart;
                case AgentHealthMessageType.ServiceSuccess:
                    return Properties.Resources.IDS_ServiceCheckSucceeded;
                case AgentHealthMessageType.ServiceFailed:
                    string error = ConvertByteToString(item.Message);
                    // A "0" error selects the service-disabled text, and the product name in it
                    // comes from the branding factory rather than from a resource string.
                    if (error == ErrorMessageServiceZero)
                    {
                        IBranding branding = Branding.BrandingFactory.Make();
                        return String.Format(Properties.Resources.IDS_ServiceDisabled, branding.GetString(BrandingID.BrandingProductDisplayName));
                    }
                    else
                    {
                        return String.Format(Properties.Resources.IDS_ServiceCheckFailed, GetErrorMessageFromCode(error));
                    }
                default:
                    // End of the chain. For example, CollectBuildNumberSuccess has no text in any
                    // converter, yet ConvertStatusToLineTye maps it to Succeeded, so AddJobText
                    // writes an empty green line for it.
                    return String.Empty;
            }
        }

        public static void AdjustParagraphIndent(RichEditControl richEditControl, DocumentRange range, float leftIndent, float rightIndent)
        {
            // Invoke runs the update on the control's UI thread. When the caller is already on
            // that thread, as inside AddJobText's Invoke, the delegate runs directly.
            richEditControl.Invoke((Action)(() =>
            {
                // BeginUpdateParagraphs must be paired with EndUpdateParagraphs. The indents set
                // on paragraphProperties apply to the paragraphs in range, given in inches and
                // converted to document units, so 0.25 means a quarter inch.
                ParagraphProperties paragraphProperties = 
                    richEditControl.Document.BeginUpdateParagraphs(range);

                //this means that the margins will be calculated from the page margins
                paragraphProperties.LeftIndent = Units.InchesToDocumentsF(leftIndent);
                paragraphProperties.RightIndent = Units.InchesToDocumentsF(rightIndent);

                richEditControl.Document.EndUpdateParagraphs(paragraphProperties);
            }));
        }

        /// <summary>
        /// This method receives a CummunicationPipeStructure message and generates the output for the rich edit text box
        /// the text is colored based on the type of the AgentHealthMessageType
        /// </summary>
        /// <param name="richEditControl">RichEditControl</param>
        /// <param name="item">CummunicationPipeStructure</param>
        /// <returns>An agentStatus message in the form of a structure</returns>
        public static CummunicationPipeStructure AddJobText(RichEditControl richEditControl, CummunicationPipeStructure item)
        {
            //Colors
            Color colorSubcategory = Color.FromArgb(68, 114, 196);
            Color colorSucceeded = Color.Green;
            Color colorFailed = Color.Red;
            Color colorOther = Color.Black;
            // The line type is chosen before any document change, and it decides the font, the
            // colour and the trailing float passed to StatusLine.
            StatusLineType type = ConvertStatusToLineTye((AgentHealthMessageType)item.Status);

            // Every call first appends a new paragraph with zero left and right indents, even when
            // the status has no line type and nothing else is written.
            richEditControl.Invoke((Action)(() =>
                {
                    Paragraph currentParagraph = richEditControl.Document.AppendParagraph();
                    AdjustParagraphIndent(richEditControl, currentParagraph.Range, 0, 0);
                }));

            //convert from a structure to a printable string
            string stringToPrint = ConvertAgentStatusToString(item);
            // Category uses bold Arial 10 in blue and passes no trailing float. Subcategory uses
            // bold Arial 8 in black with 0.25f. Succeeded and Failed use regular Arial 8 in green
            // or red with 0.5f. NA matches no case. Each StatusLine is created at the current end
            // of the document.
            switch (type)
            {
                case StatusLineType.Category:
                    //Header text
                    new StatusLine(richEditControl, richEditControl.Document.Range.End, string.Format("{0}", stringToPrint), new Font("Arial", 10, FontStyle.Bold), colorSubcategory, string.Empty);
                    break;
                case StatusLineType.Subcategory:
                    //Subheader text
                    new StatusLine(richEditControl, richEditControl.Document.Range.End, string.Format("{0}", stringToPrint), new Font("Arial", 8, FontStyle.Bold), colorOther, string.Empty, 0.25f);
                    break;
                case StatusLineType.Succeeded:
                    //Succeeded messages
                    new StatusLine(richEditControl, richEditControl.Document.Range.End, string.Format("{0}", stringToPrint), new Font("Arial", 8, FontStyle.Regular), colorSucceeded, string.Empty, 0.5f);
                    break;
                case StatusLineType.Failed:
                    //Failed messages
                    new StatusLine(richEditControl, richEditControl.Document.Range.End, string.Format("{0}", stringToPrint), new Font("Arial", 8, FontStyle.Regular), colorFailed, string.Empty, 0.5f);
                    break;
            }

            // Returns the same item it received.
            return item;
        }

        public static void AddEmptyParagraph(RichEditControl richEditControl)
        {
            richEditControl.Invoke((Action)(() =>
            {
                // Appends a blank paragraph on the control's UI thread.
                richEditControl.Document.AppendParagraph();
            }));
        }

        /// <summary>
        /// This method receives a computerID and a sessionID and adds the sessionID to the computer settings
        /// </summary>
        /// <param name="computerID">long</param>
        /// <param name="sessionID">string</param>
        public static void AddSession(Int64 computerID, string sessionID)
        {
            // Opens the settings of computerID and stores sessionID under section "Agent", key
            // "HealthCheck". RemoveSession deletes this same entry.
            CrmiModuleLib.ComputerSettingsConfigClass computerVariableSettings = new CrmiModuleLib.ComputerSettingsConfigClass();
            computerVariableSettings.Open(computerID, 0, false, false);
            computerVariableSettings.SetItem("Agent", "HealthCheck", sessionID);
            computerVariableSettings.ShouldOverwriteWhenSettingItem = false;
        }

        /// <summary>
        /// This method generates a unique sessionID 
        /// </summary>
        /// <returns>string</returns>
        public static string CreateSessionID()
        {
            CrmiModuleLib.ScanOrderManagementConfigClass manageScanClass = new CrmiModuleLib.ScanOrderManagementConfigClass();
            // The generated scan session ID is returned in its ToString form, which AddSession can
            // store as the HealthCheck value.
            return manageScanClass.GenerateScanSessionID().ToString();
        }

        /// <summary>
        /// This method receives a computerID and removes the session from the computer settings
        /// </summary>
        /// <param name="computerID">long</param>
        public static void RemoveSession(Int64 computerID)
        {
            CrmiModuleLib.ComputerSettingsConfigClass computerVariableSettings = new CrmiModuleLib.ComputerSettingsConfigClass();
            computerVariableSettings.Open(computerID, 0, false, false);
            computerVariableSettings.DeleteItem("Agent", "HealthCheck");
        }

        /// <summary>
        /// This method receives an error code and retreives the error message corresponding to that code from a dll that contains system errors
        /// </summary>
        /// <param name="errorCode">int</param>
        /// <returns>string</returns>
        public static string GetSystemError(int errorCode)
        {
            // Together these flags make FormatMessageW allocate the buffer itself and ignore
            // insert sequences. It searches the wininet.dll message table first, then the system
            // table, so both internet and general Windows codes can resolve.
            const uint wininetLibrary = 0x0100 | 0x0200 | 0x0800 | 0x1000; //FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_IGNORE_INSERTS | FORMAT_MESSAGE_FROM_HMODULE | FORMAT_MESSAGE_FROM_SYSTEM
            IntPtr lpMsgBuf = IntPtr.Zero;
            // GetModuleHandle does not load the module; it returns a handle only if wininet.dll is
            // already loaded in this process.
            IntPtr lpSource = Kernel32Library.GetModuleHandle("wininet.dll");

            // The call allocates the buffer and writes its address into lpMsgBuf. If no message is
            // found, lpMsgBuf stays IntPtr.Zero.
            Kernel32Library.FormatMessageW(wininetLibrary, lpSource, (uint)errorCode, 0, ref lpMsgBuf, 0, null);

            // For a zero pointer, PtrToStringUni returns null, which GetErrorMessageFromCode
            // replaces with an empty string. System messages usually end in a line break, which
            // that caller removes.
            string result = Marshal.PtrToStringUni(lpMsgBuf);
            Marshal.FreeHGlobal(lpMsgBuf);

            return result;
        }

        /// <summary>
        /// Logger for the Utils type, used by FixStringFromEncoder to record the exception it
        /// catches.
        /// </summary>
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion




    }
}
