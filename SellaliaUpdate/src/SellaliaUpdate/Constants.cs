/*
 * Holds three brace-less GUID strings used as class identifiers for the updates, general and
 * simple configuration classes.
 */
namespace SellaliaUpdate
{
    public static class Constants
    {
        public const string UpdatesConfigClassId = "DF2E5A17-7278-4BD6-913B-92E0BDDC43B7";
        public const string GeneralConfigClassId = "2599C200-0A66-4EB7-955F-D0DCDFC8B998";
        public const string SimpleConfigClassId = "BC5F9774-79E5-4878-B719-2D8D43814C76";
    }
}
