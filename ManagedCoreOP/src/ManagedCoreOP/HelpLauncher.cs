/*
 * Opens help content either from a "file|topic" string or from a topic ID resolved through
 * HelpTopics. A help file named HTTP hands the topic URL to the shell through Process.Start. Any
 * other file goes to HTML Help with HH_DISPLAY_TOPIC, and a positive result is taken as the help
 * window handle and maximized.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CrmiModuleLib;
using Logging;
using UnmanagedLibraries;

namespace ManagedCoreOP
{
    public class HelpLauncher
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static void LaunchTopicFromFile(Control parent, string helpFileAnDTopic)
        {
            // Only strings with exactly one '|' do anything; "a|b|c" splits into three tokens and
            // nothing happens. Unlike Launch, no exceptions are caught here.
            string[] tokens = helpFileAnDTopic.Split('|');

            if (tokens.Length == 2)
            {
                // This comparison is case-sensitive, while Launch matches "http" ignoring case.
                if (tokens[0] == "HTTP")
                {
                    if (tokens[1] != string.Empty)
                    {
                        Process.Start(tokens[1]);
                    }
                }
                else
                {
                    int ret = 0;
                    string helpFile = tokens[0];

                    // A missing help file leaves ret at 0, so nothing is opened or maximized.
                    if (System.IO.File.Exists(helpFile))
                    {
                        if (tokens[1] != string.Empty)
                        {
                            ret = HhctrlLibrary.HtmlHelp(parent.Handle, helpFile, (int)HtmlHelpCommand.HH_DISPLAY_TOPIC, tokens[1]);
                        }
                        else
                        {
                            // With no topic, 0 is passed so HTML Help shows the file's default
                            // topic.
                            ret = HhctrlLibrary.HtmlHelp(parent.Handle, helpFile, (int)HtmlHelpCommand.HH_DISPLAY_TOPIC, 0);
                        }
                    }

                    if (ret > 0)
                    {
                        User32Library.ShowWindow((IntPtr)ret, (int)ShowWindowCommands.CMD_DISPLAY_MAXIMIZED);
                    }
                }
            }
        }

        public static void Launch(Control parent, string helpTopicID)
        {
            try
            {
                string pszHelpFile, pszTopicURL;

                ((IHelpTopics)new HelpTopics()).GetTopicProperties(helpTopicID, out pszHelpFile, out pszTopicURL);

                // A null or blank help file, or a null topic URL, opens nothing; failures from the
                // lookup or the launch are logged and swallowed.
                if (pszHelpFile != null)
                {
                    pszHelpFile = pszHelpFile.Trim();

                    if (pszHelpFile != string.Empty &&
                        pszTopicURL != null)
                    {
                        int ret = 0;

                        pszTopicURL = pszTopicURL.Trim();

                        if (pszTopicURL != string.Empty)
                        {
                            // Compare returns 0 on a case-insensitive match, so any help file name
                            // other than "http" goes to HTML Help.
                            if (string.Compare("http", pszHelpFile, true/*ignoreCase*/) != 0)
                            {
                                ret = HhctrlLibrary.HtmlHelp(parent.Handle, pszHelpFile, (int)HtmlHelpCommand.HH_DISPLAY_TOPIC, pszTopicURL);
                            }
                            else
                            {
                                Process.Start(pszTopicURL);
                            }
                        }
                        else
                        {
                            // Reached when the topic URL is blank, whatever the help file name.
                            ret = HhctrlLibrary.HtmlHelp(parent.Handle, pszHelpFile, (int)HtmlHelpCommand.HH_DISPLAY_TOPIC, 0);
                        }

                        if (ret > 0)
                        {
                            User32Library.ShowWindow((IntPtr)ret, (int)ShowWindowCommands.CMD_DISPLAY_MAXIMIZED);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public static string GetFullLink(string helpTopicID)
        {
            try
            {
                string pszHelpFile, pszTopicURL;

                ((IHelpTopics)new HelpTopics()).GetTopicProperties(helpTopicID, out pszHelpFile, out pszTopicURL);

                if (pszHelpFile != null)
                {
                    pszHelpFile = pszHelpFile.Trim();

                    // Returns the trimmed topic URL whether it is a web address or a topic inside
                    // a help file; any failed condition or error yields an empty string.
                    if (pszHelpFile != string.Empty &&
                        pszTopicURL != null)
                    {
                        return pszTopicURL.Trim();
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return string.Empty;
        }
    }
}
