using System.Drawing;
using System.Resources;

namespace Reports.Properties
{
    /// <summary>
    /// The sensor state images of the sensors subreports (097 and 096), read from this assembly's
    /// Reports.Properties.Resources.
    /// </summary>
    public static class Resources
    {
        private static ResourceManager resourceManager;

        private static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("Reports.Properties.Resources", typeof(Resources).Assembly));

        public static Bitmap sensorNA => (Bitmap)ResourceManager.GetObject("sensorNA");

        public static Bitmap sensorYes => (Bitmap)ResourceManager.GetObject("sensorYes");

        public static Bitmap sensorNo => (Bitmap)ResourceManager.GetObject("sensorNo");
    }
}
