/*
 * Shared constants for the statistics UI: layout sizes for list and double indicators, panels and
 * pie charts, lookups by vulnerability level, semi-transparent colors, wait timings and agent
 * manager error codes. Everything is static and read directly by other code. The two vulnerability
 * arrays are parallel and are indexed by a level from VULN_MIN to VULN_MAX.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace StatisticsUI
{
    public static class CONSTS
    {
        // TAGS
        public const string TAG_InstallID = "[%InstallID%]";
        public const string TAG_StartDate = "[%StartDate%]";
        /// <summary>
        /// The "/" in this custom format is the culture's date separator, so formatted output shows
        /// a different character in cultures that don't use a slash.
        /// </summary>
        public const string CONST_STARTDATE_FORMAT = "yyyy/MM/dd";

        // List Indicators
        public const int LI_VERTICAL_OFFSET = 13;
        public const int LI_VERTICAL_START_OFFSET = 30;
        /// <summary>
        /// Description and value columns each have a preferred width of 70 and a floor of 30.
        /// </summary>
        public const int LI_DESCRIPTION_WIDTH = 70;
        public const int LI_DESCRIPTION_MIN_WIDTH = 30;
        public const int LI_VALUE_WIDTH = 70;
        public const int LI_VALUE_MIN_WIDTH = 30;
        public const int LI_SHAPE_WIDTH = 16;
        public const int LI_SHAPE_HEIGHT = 7;
        public const int LI_LABEL_WIDTH = 100;
        public const int LI_LABEL_HEIGHT = 14;
        public const int LI_WIDTH = 300;
        public const int LI_HEIGHT = 20;
        public const int LI_FONT_SIZE = 7;
        public const string LI_FONT_TYPE = "Microsoft Sans Serif";

        // Double Indicators
        public const int DI_ICON_WIDTH = 16;
        public const int DI_ICON_HEIGHT = 16;
        public const int DI_DESCRIPTION_WIDTH = 100;
        public const int DI_DESCRIPTION_NOVALUE_WIDTH = 180;
        public const int DI_DESCRIPTION_HEIGHT = 14;
        public const int DI_DESCRIPTION_NOVALUE_HEIGHT = 28;
        public const int DI_VALUE_WIDTH = 120;
        public const int DI_VALUE_HEIGHT = 14;
        public const int DI_ICON_LEFT = 10;
        public const int DI_ICON_TOP = 20;
        public const int DI_VERTICAL_OFFSET = 20;
        public const int DI_WIDTH = 300;
        public const int DI_HEIGHT = 18;
        public const int DI_HEIGHT_MULTILINE = 32;
        public const int DI_MAX_WIDTH = 350;
        public const int DI_MIN_WIDTH = 230;
        /// <summary>
        /// The description and value shares add up to 1.0, so at DI_MAX_WIDTH 350 the split is 140
        /// and 210, and at DI_MIN_WIDTH 230 it is 92 and 138.
        /// </summary>
        public const double DI_Description_WidthPercent = 0.4; // 40%
        public const double DI_Value_WidthPercent = 0.6; // 60%

        //Double Panels
        public const int DP1_MIN_WIDTH = 230;
        public const double DP_STRETCH_OFFSET = 0.4;

        // Vuln=nability Levels
        public const int VULN_MAX = 10;
        /// <summary>
        /// VULN_MEDIUM is the first index that VulnLevels maps to Medium: levels 1 to 4 read Low
        /// and levels 8 to 10 read High.
        /// </summary>
        public const int VULN_MEDIUM = 5;
        public const int VULN_MIN = 0;

        // Charts
        public const double CHRT_EMPTYPOINT_VALUE = 0.15;
        public const int CHRT_PIE_MINWIDTH = 230;
        public const int CHRT_PIE_MAXWIDTH = 500;

        // COLORS
        public static Color[] VulnColors = new Color[] 
        { 
            Color.Gray, //NA
            Color.ForestGreen, 
            Color.Green,
            Color.LightGreen,
            Color.YellowGreen,
            Color.Yellow, 
            Color.Gold, 
            Color.Orange,
            Color.Tomato,
            Color.OrangeRed,  
            Color.Red 
        };

        /// <summary>
        /// This array and VulnColors both hold 11 entries, one per level from 0 to 10, and index 0
        /// stands for no value. A level of 7, for example, gives Orange and the Medium label, and a
        /// level outside VULN_MIN..VULN_MAX indexes past both arrays. The resource strings are read
        /// once, when the class is initialized.
        /// </summary>
        public static string[] VulnLevels = new string[]
        {
            Properties.Resources.IDS_NA,
            Properties.Resources.IDS_VulnLevel_Low,
            Properties.Resources.IDS_VulnLevel_Low,
            Properties.Resources.IDS_VulnLevel_Low,
            Properties.Resources.IDS_VulnLevel_Low,
            Properties.Resources.IDS_VulnLevel_Medium,
            Properties.Resources.IDS_VulnLevel_Medium,
            Properties.Resources.IDS_VulnLevel_Medium,
            Properties.Resources.IDS_VulnLevel_High,
            Properties.Resources.IDS_VulnLevel_High,
            Properties.Resources.IDS_VulnLevel_High 
        };


        /// <summary>
        /// Alpha on the 0–255 scale: 220 keeps colors mostly opaque, and 140 makes them roughly
        /// half see-through.
        /// </summary>
        public const int COLOR_ALPHA_BLENDING = 220;
        public const int COLOR_ALPHA_BLENDINGHARD = 140;
        
        /// <summary>
        /// Color.FromArgb(alpha, baseColor) keeps the base RGB and replaces only the alpha.
        /// COLOR_YELLOW is therefore Orange and COLOR_ORANGE is OrangeRed at alpha 220, and the
        /// TRANSP variants use 140.
        /// </summary>
        public static Color COLOR_RED = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.FromArgb(230, 0, 0));
        public static Color COLOR_REDTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, Color.Red);
        public static Color COLOR_YELLOW = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Orange);
        public static Color COLOR_YELLOWTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, Color.Yellow);
        public static Color COLOR_ORANGE = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.OrangeRed);
        public static Color COLOR_GREEN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.ForestGreen); 
        public static Color COLOR_GREENTRANSP = Color.FromArgb(COLOR_ALPHA_BLENDINGHARD, Color.Green);
        public static Color COLOR_BLUE = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.FromArgb (64, 139, 239));
        public static Color COLOR_GRAY = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Gray);
        public static Color COLOR_BROWN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.RosyBrown);
        public static Color COLOR_LIGHTGREEN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.LightGreen);
        
        /// <summary>
        /// The GR_ trio is built from OrangeRed, Yellow and LimeGreen, which differ from the bases
        /// of the colors above.
        /// </summary>
        public static Color COLOR_GR_RED = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.OrangeRed); 
        public static Color COLOR_GR_YELLOW = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.Yellow);
        public static Color COLOR_GR_GREEN = Color.FromArgb(COLOR_ALPHA_BLENDING, Color.LimeGreen);

        /// <summary>
        /// The border is much fainter at alpha 80, while COLOR_LINK, built from three components,
        /// is fully opaque.
        /// </summary>
        public static Color COLOR_BORDER = Color.FromArgb(80, Color.DarkGray);
        public static Color COLOR_LINK = Color.FromArgb(0, 0, 255);


        // WAITING
        public const int WAIT_TIMEOUT = 10;
        public const int WAIT_TIMEOUTTOTAL = 500;
        public const int TICK_INTERVAL = 250;

        // AGENT MANAGER ERRORS
        public const int AGENTMANAGERERROR_DEFAULT = 0;
        /// <summary>
        /// The codes run from 0 to 6 without gaps, with DEFAULT first and OTHERERROR last.
        /// </summary>
        public const int AGENTMANAGERERROR_COMPUTERNOTONLINE = 1;
        public const int AGENTMANAGERERROR_ACCESSISDENIED = 2;
        public const int AGENTMANAGERERROR_FAILEDTOINSTALL = 3;
        public const int AGENTMANAGERERROR_FAILEDTOUPGRADE = 4;
        public const int AGENTMANAGERERROR_COMPUTERNOTLICENSED = 5;
        public const int AGENTMANAGERERROR_OTHERERROR = 6;

    }
}
