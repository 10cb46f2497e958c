using System;
using System.Text;
using System.Security.Permissions;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows.Forms.VisualStyles;


namespace CalvaTro.UI.ToolStrips
{
    // sets the color table according to the color scheme to be used
    public static class DisplayInformation
    {
        /// <summary>
        /// Each thread keeps its own copy of these fields. The static constructor runs SetScheme
        /// only on the first thread that touches the class; ColorTable runs it on any other thread
        /// that has no table yet.
        /// </summary>
        [ThreadStatic()]
        private static string colorScheme;
        [ThreadStatic()]
        private static IColorTable colorTable;

        /// <summary>
        /// Only the theme file name is requested; the colour and size buffers are passed as null
        /// with zero length.
        /// </summary>
        [DllImportAttribute("uxtheme.dll", CharSet = CharSet.Auto)]
        public static extern int GetCurrentThemeName(StringBuilder pszThemeFileName, int dwMaxNameChars, StringBuilder pszColorBuff, int dwMaxColorChars, StringBuilder pszSizeBuff, int cchMaxSizeChars);
        private const string lunaFileName = "luna.msstyles";
        private const string lunaBlueColorScheme = "NormalColor";
        private const string lunaOliveColorScheme = "HomeStead";
        private const string lunaSilverColorScheme = "Metallic";
        private const string zuneFileName = "zune.msstyles";  
        private const string royaleFileName = "royale.msstyles";
        private const string aeroFileName = "aero.msstyles";

        public static string ColorScheme
        {
            get
            {
                return colorScheme;
            }
        }
        public static IColorTable ColorTable
        {
            get
            {
                if (colorTable == null)
                    SetScheme();
                return colorTable;
            }
        }

        /// <summary>
        /// The handler is attached to a static SystemEvents event and never detached, so the scheme
        /// is re-read on every user preference change for the life of the process.
        /// </summary>
        static DisplayInformation()
        {
            Microsoft.Win32.SystemEvents.UserPreferenceChanged +=  new UserPreferenceChangedEventHandler(OnUserPreferenceChanged);
            SetScheme();
        }

        private static void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            SetScheme();
        }

        // perform the actual setting of the color scheme
        private static void SetScheme()
        {
            // When visual styles are disabled by the user, colorScheme is updated and colorTable
            // falls back to the default table.
            if (VisualStyleRenderer.IsSupported)
            {
                colorScheme = VisualStyleInformation.ColorScheme;
                if (!VisualStyleInformation.IsEnabledByUser)
                {
                    colorTable = new DefaultColorTable();
                    return;
                }
                
                StringBuilder sbTheme = new StringBuilder(512);
                GetCurrentThemeName(sbTheme, sbTheme.Capacity, null, 0, null, 0);
                // Themes are matched on the file name alone, ignoring case. Only Luna is further
                // split by colour scheme name, and an unmatched Luna scheme falls back to the
                // default table.
                string sTheme = sbTheme.ToString();

                //check if we are using the luna style
                if(String.Compare(lunaFileName,Path.GetFileName(sTheme),true)==0)
                {
                    //check if we are using the blue color scheme
                    if(String.Compare(colorScheme,lunaBlueColorScheme,true)==0)
                    {
                        CustomColorTable cct = new CustomColorTable();
                        cct.Load(Properties.Resources.lunaBlueColorTable);
                        colorTable = cct;
                        return;
                    }
                    else if(String.Compare(colorScheme,lunaOliveColorScheme,true)==0)
                    {
                        CustomColorTable cct = new CustomColorTable();
                        cct.Load(Properties.Resources.lunaOliveColorTable);
                        colorTable = cct;
                        return;
                    }
                    else if(String.Compare(colorScheme,lunaSilverColorScheme,true)==0)
                    {
                        CustomColorTable cct = new CustomColorTable();
                        cct.Load(Properties.Resources.lunaSilverColorTable);
                        colorTable = cct;
                        return;
                    }
                    else
                    {
                        //use standard colors if luna is selected but no color table was chosen
                        colorTable = new DefaultColorTable();
                        return;
                    }
                }
                else if(String.Compare(zuneFileName,Path.GetFileName(sTheme),true)==0)
                {
                    CustomColorTable cct = new CustomColorTable();
                    cct.Load(Properties.Resources.zuneColorTable);
                    colorTable = cct;
                    return;
                }
                else if(String.Compare(royaleFileName,Path.GetFileName(sTheme),true)==0)
                {
                    CustomColorTable cct = new CustomColorTable();
                    cct.Load(Properties.Resources.royaleColorTable);
                    colorTable = cct;
                    return;
                }
                else if(String.Compare(aeroFileName,Path.GetFileName(sTheme),true)==0)
                {
                    CustomColorTable cct = new CustomColorTable();
                    cct.Load(Properties.Resources.aeroColorTable);
                    colorTable = cct;
                    return;
                }
                else
                {
                    //use standard colors if nothing is selected
                    colorTable = new DefaultColorTable();
                }
            }
            else
            {
                colorTable = new DefaultColorTable();
            }
        }
    }
}
