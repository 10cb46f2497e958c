/*
 * Holds compile-time constants shared by the report framework. They cover a delimiter character,
 * plugin, folder and history file names, a loading message, an item count, and integer layout
 * sizes grouped by prefix (DI_, RI_/RF_, PNL_, THUMB_). Because these are public const fields,
 * their values are copied into any assembly that uses them, so a change takes effect only once
 * those callers are rebuilt.
 */
namespace ReporterFramework
{
    public class Consts
    {
        public const char DELIMIT_ValueCustDate = '#';

        public const string ReportPluginName = "ReportPlugin.dll";
        /// <summary>
        /// Both folder names end in a backslash so a file name can be appended directly; the same
        /// subfolder names are also appended to DataDir in ProductDirectories.
        /// </summary>
        public const string GraphicsFolder = "Graphics\\";
        public const string ReportsFolder = "Reports\\";

        public const string SearchHistoryXML = @"searchhistory.xml";

        public const string LOADINGSearchEngine = "Loading search engine...";

        public const int NetSoftAuditItemsCount = 18;

        public const int DI_Height= 32;
        public const int DI_ImageWidth = 32;
        public const int DI_LeftMargin = 50;
        public const int DI_RightMargin = 20;
        public const int DI_TopMargin = 5;

        public const int RI_Width = 150;
        public const int RI_Height= 24;
        public const int  RI_BrowseButtonWidth = 25;
        public const int  RI_LeftMargin = 15;
        public const int  RI_RightMargin= 80;
        public const int  RI_TopMargin = 5;
        public const int  RI_ExtraControlsMaxWidth = 80;
        public const int  RI_NumUpDownWidth = 60;
        public const int RI_CmbValues = 150;
        public const int RF_TextBox = 200;
        public const int RF_CheckCmbValues = 250;
        public const int RF_CheckBoxOffset = 16;
        public const int RF_SecondControlLeftOffset = 200;
        public const int RI_HorizControlsOffset = 5;

        public const int PNL_DefaultSettingsPanelTopOffset = 90;

        public const int THUMB_Height = 170;
        public const int THUMB_TitleHeigh = 30;
        public const int THUMB_TitleTopOffset = 10;
        public const int THUMB_TitleLeftOffset = 20;
        public const int THUMB_ImageWidth = 125;
        public const int THUMB_ImageHeigh = 150;
        public const int THUMB_LeftMargin = 30;
        public const int THUMB_RightMargin = 50;
        public const int THUMB_TopMargin = 50;



    }
}
